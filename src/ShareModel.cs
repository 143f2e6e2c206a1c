/*
 * Shares content through ShareNative and reports the outcome to the player. DoShare passes the
 * title, text and link from shareData, plus the image, to ShareNative. On a successful share,
 * ShareCallback sends a share message to the server. The static constructor registers ShareMsgRet,
 * which turns the server's reply into a log or error message. Any other share status opens a
 * failure box instead. Save2LocalPhoto saves a texture to the album and shows the result in a
 * message box.
 */
using CSProto;

public class ShareModel
{
    static ShareModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ShareMsg_Ret>(ShareMsgRet);
    }

    /// <summary>
    /// Read again from GameConfig on each access, so DoShare fetches it three times.
    /// </summary>
    public static cfg_Share shareData
    {
        get
        {
            return GameConfig.Share(1, 1);


        }
    }

    static void ShareMsgReq()
    {
        C2S_Msg_ShareMsg_Req req = new C2S_Msg_ShareMsg_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);

    }

    static void ShareMsgRet(int cmd, S2C_Msg_ShareMsg_Ret ret)
    {
        if (ret.bSucc)
        {
            string content = LanguageModel.GetLabel(111);//分享成功
            // The extra line is added only when the server reports an accumulated reward.
            if (ret.bHaveAward)
            {
                content += "\n"+LanguageModel.GetLabel(143);//有累计奖励
            }
            MessageBoxHelper.HandleLog(content);
            
        }
        else
        {
            MessageBoxHelper.HandleErr(ret.ErrorMsg);
        }
    }

    public static void DoShare(UnityEngine.Texture2D image,string imageUrl)
    {
        ShareNative.DoShare(shareData.shareTitle, shareData.shareContent, shareData.shareUrl, image, imageUrl,ShareCallback);

    }
    
    /// <summary>
    /// Any status other than Succ, a cancel included, leads to the failure box and sends nothing to
    /// the server.
    /// </summary>
    static void ShareCallback(ShareStatus status)
    {

        if (status == ShareStatus.Succ)
        {
            ShareMsgReq();
        }
        else
        {
            ShareCancle();
        }

    }

    static void ShareCancle()
    {
        // The box is opened from an event queued on SyncEventHelper, not directly inside the
        // native callback.
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            ui.Refresh(LanguageModel.GetLabel(112), "分享失败", MessageBoxType.MB_Ok, true);
        });

    }

    public static void Save2LocalPhoto(UnityEngine.Texture2D tex)
    {
        SaveImage2AlbumNative.DoSaveImage(tex,Save2LocalPhotoRlt);
    }

    public static void Save2LocalPhotoRlt(SaveImageStatus status)
    {
        string content = string.Empty;
        if (status == SaveImageStatus.Succ)
        {
            content = LanguageModel.GetLabel(231);//保存成功
        }
        else
        {
            content = LanguageModel.GetLabel(232);//保存失败
        }
        MessageBoxParam param = new MessageBoxParam();
        param.content = content;
        param.type = MessageBoxType.MB_Ok;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
    }

}
