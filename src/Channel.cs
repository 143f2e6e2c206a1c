/// <summary>
/// Numbered distribution channels; values 5 to 7 are unassigned because vivo restarts the count at
/// 8.
/// </summary>
public enum Channel
{
    official = 1,
    taptap,
    ios,
    nubia,
    vivo = 8,
    oppo,
    _4399,
    yyb,
    xiaomi,
    bilibili,
    mz,
    lenovo,
    uc,
    bdphone,    //百度手机助手
    bdduoku,    //百度多酷
    _360,
    coolpad,    //酷派
    meitu,      //美图
    jrtt,       //今日头条
}
