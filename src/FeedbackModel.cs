/*
 * Sends a feedback form with a title, content, contact type and contact to the server, then passes
 * the server's success flag and error message to OnFeedback. The static constructor registers the
 * response listener.
 */
using CSProto;
using System;
using XLua;
[Hotfix]
public class FeedbackModel
{
    /// <summary>
    /// These limits are not checked here. FeedbackReq sends its strings unchanged.
    /// </summary>
    public const int ThemeMaxChar = 10;
    public const int ContentMaxChar = 150;
    public const int ContactMaxChar = 20;    
    public static Action<bool, string> OnFeedback;
    static FeedbackModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Feedback_Ret>(FeedbackRet);
    }
    public static void FeedbackReq(string title, string content, string contactType, string contact)
    {
        C2S_Msg_Feedback_Req req = new C2S_Msg_Feedback_Req();
        req.title = title;
        req.content = content;
        req.contactType = contactType;
        req.contact = contact;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    private static void FeedbackRet(int cmd, S2C_Msg_Feedback_Ret ret)
    {        
        if (OnFeedback != null)
            OnFeedback(ret.bSucc, ret.ErrorMsg);
    }
   
}
