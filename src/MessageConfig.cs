/// <summary>
/// 公告配置
/// </summary>
public class MessageConfig
{
    /// <summary>
    /// 公告地址
    /// </summary>
    public static string GetNoticeUrl()
    {
        return NetConfig.GetBaseUrl() + "Common/GetNotice";
    }
}
