/*
 * Customer-support popup: Init caches the wechat, qq and mail nodes, and Open calls Refresh, which
 * hides the wechat, qq and mail children under for_help_root. Each click handler plays a click
 * sound, then either opens the support URL or copies an entry's label text to the clipboard. The
 * copy handlers read the fields cached in Init, so Init must run first.
 */
using UnityEngine;
using System;
using System.Collections;
using DG.Tweening;
public class CustomerSvrUI : PopUIBase
{
    private Transform m_wechat;
    private Transform m_qq;
    private Transform m_mail;

    public CustomerSvrUI()
    {
    }

    public override void Init()
    {
        base.Init();
        string[] needTransNames = new string[] { };
        this.ParserNeedTrans(needTransNames);

        m_wechat = (Transform)GetNode("wechat");
        m_qq = (Transform)GetNode("qq");
        m_mail = (Transform)GetNode("mail");
    }

    public override void Open(params object[] param)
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

        // Runs on every Open, so these entries start hidden each time the popup is shown.
        base.transform.ExChild("for_help_root", true).ExChild("wechat").ExSetActive(false);
        base.transform.ExChild("for_help_root", true).ExChild("qq").ExSetActive(false);
        base.transform.ExChild("for_help_root", true).ExChild("mail").ExSetActive(false);
    }

    IEnumerator OnClick_online_svr_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        string url = UrlModel.GetLQCustomSvrUrl();
        UnityEngine.Application.OpenURL(url);
        yield return null;
    }

    IEnumerator OnClick_mail_copy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The mail text is copied whole, only trimmed, without the parenthesis cut used for qq and
        // wechat.
        string str = m_mail.ExChild("lb", true).ExLabel().text;
        UtilTools.Copy2Clipboard(str.Trim());
        yield return null;
    }

    IEnumerator OnClick_qq_copy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        string str = m_qq.ExChild("lb", true).ExLabel().text;
        // Cuts from the first opening parenthesis, e.g. "12345 (note)" becomes "12345" after Trim.
        int index = str.IndexOf("(");
        // The full-width parenthesis is searched only when no ASCII one exists, so an ASCII one
        // always wins.
        if (index == -1) index = str.IndexOf("（");
        if (index != -1)
        {
            str = str.Substring(0, index);
        }
        UtilTools.Copy2Clipboard(str.Trim());

        yield return null;
    }

    IEnumerator OnClick_wechat_copy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        string str = m_wechat.ExChild("lb", true).ExLabel().text;
        // Same cut as the qq handler.
        int index = str.IndexOf("(");
        if (index == -1) index = str.IndexOf("（");
        if (index != -1)
        {
            str = str.Substring(0, index);
        }
        UtilTools.Copy2Clipboard(str.Trim());

        yield return null;
    }
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield return null; 
    }
}
