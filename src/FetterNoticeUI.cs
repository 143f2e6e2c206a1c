/*
 * Shows a small fetter confirmation popup with one or two localized labels. Open calls Refresh,
 * which hides ok_btn1 and close_btn, so callers open it first and then call one of the label
 * methods. RefreshParm switches it to a layout where ok_btn1 sends FetterModel.FriendsMailSendReq
 * and close_btn cancels. The ok button runs OKBtn, which closes the popup and fires onOkEvent
 * once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class FetterNoticeUI : PopUIBase
{
    #region Override
    /// <summary>
    /// Runs once per assignment: OKBtn clears it after invoking it.
    /// </summary>
    public Action onOkEvent;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[0]);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("ok_btn1", true).ExSetActive(false);
        transform.ExChild("close_btn", true).ExSetActive(false);
    }

    public void Refresh(int lbID , int lbID1 = 0)
    {
        transform.ExChild("lb_ui", true).ExSetLocalLabel(lbID);
        // A second id of 0 means there is no second line, so lb_ui1 is hidden instead.
        if (lbID1 != 0)
            transform.ExChild("lb_ui1", true).ExSetLocalLabel(lbID1);
        else
            transform.ExChild("lb_ui1", true).ExSetActive(false);
    }

    public void RrefreshParm(int lbID ,string parm)
    {
        transform.ExChild("lb_ui", true).ExSetLocalLabel(lbID);
        transform.ExChild("lb_ui", true).ExSetLocalLabelParam(parm);
        transform.ExChild("lb_ui1", true).ExSetActive(false);
    }

    public void RefreshParm(int lbID, string parm,string parm1)
    {
        transform.ExChild("lb_ui", true).ExComponet<UILabel>().color = UnityEngine.Color.white;//换字体颜色，不然是黄色的
        transform.ExChild("lb_ui", true).ExSetLocalLabel(lbID);
        transform.ExChild("lb_ui", true).ExSetLocalLabelParam(parm, parm1);
        transform.ExChild("lb_ui1", true).ExSetActive(false);
        // Swaps the plain ok button for ok_btn1, whose click sends the friends mail request, and
        // shows close_btn for cancelling.
        transform.ExChild("ok_btn", true).ExSetActive(false);
        transform.ExChild("ok_btn1", true).ExSetActive(true);
        transform.ExChild("close_btn", true).ExSetActive(true);
    }
    #endregion
    #region Event
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }

    IEnumerator OnClick_ok_btn1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        
        FetterModel.FriendsMailSendReq();
        Close();
        Debug.Log("Event : OnClick_ok_btn1");
        yield break;

    }

    public void OKBtn()
    {
        // The popup closes before the callback runs, and the callback is cleared afterwards so a
        // reused popup cannot fire it a second time.
        Close();
        if (onOkEvent != null)
            onOkEvent();
        onOkEvent = null;
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        
        OKBtn();
        Debug.Log("Event : OnClick_ok_btn");
        yield break;
    }
    #endregion
}
