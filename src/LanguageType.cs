/// <summary>
/// Values start at 1, so a zero-initialized field matches no language.
/// </summary>
[System.Serializable]
public enum LanguageType
{
    ZW = 1,     //中文
    FTZW = 2,   //繁体中文
    YW = 3,     //英文
    RW = 4,     //日文
    HW = 5,     //韩文
    DY = 6,     //低地
    FY = 7,     //法语
    XBYY = 8,   //西班牙
    YDLY = 9,   //意大利
    EY = 10,    //俄语
}
