/// <summary>
/// The kinds of AppMsg.
/// </summary>
public enum AppMsgType
{
    AMT_NULL = 0,
    AMT_NOTICE = 1,     //公告
}
