/// <summary>
/// 从公告网关取得的客户端数据
/// </summary>
public class ClientDataMgr : Singleton<ClientDataMgr>
{
    /// <summary>
    /// The setters below fill these two fields, while the notice text is not kept on this object.
    /// </summary>
    private string m_adviceUrl;
    private string m_contactQQ;

    public void SetAdviceUrl(string url)
    {
        m_adviceUrl = url;
    }

    public void SetContactQQ(string qq)
    {
        m_contactQQ = qq;
    }

    public void SetNoticeMessage(string message)
    {
        // Passed straight on to AppSettingModel.SetPublicNote.
        AppSettingModel.SetPublicNote(message);
    }
}
