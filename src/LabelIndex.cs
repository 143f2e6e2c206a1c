/// <summary>
/// Label ids of the LanguageLabel table.
/// </summary>
public enum LabelIndex
{
    eErrInfoData = 560,         //数据错误
    eErrInfoName = 561,         //名字不合法
    eNickNameLenErr = 562,      //名字长度错误
    eLanguageSwitchTip = 563,   //切换语言提示
}
