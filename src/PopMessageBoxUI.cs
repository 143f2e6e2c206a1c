/*
 * Shows a modal message box with a title, content and a button layout chosen by MessageBoxType.
 * Open clears the old OK and cancel callbacks and selects tab 0, then reads either a
 * MessageBoxParam or positional title, content and type. Refresh sets the texts, switches the
 * button tab, lays out content against the buttons, resizes the background and turns
 * background-click closing on or off. The OK and cancel clicks play a sound, close the box, clear
 * both callbacks and then run the chosen one. A background click only closes the box. In that case
 * neither callback runs.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class MessageBoxParam
{
    public string title = null;             //消息框标题
    public string content = null;            //消息框内容
    public MessageBoxType type = MessageBoxType.MB_Ok;
    public Action onOkEvent = null;
    public Action onCancleEvent = null;
    public Action onCloseEvent = null;
    /// <summary>
    /// When false, clicks on the backdrop do not close the box.
    /// </summary>
    public bool bClickBgClose = true;   //空白处点击是否关闭
}

public class MessageBoxUI:PopUIBase
{
    [SerializeField] private UILabel        m_titleLb           = null;                 //显示Title
    [SerializeField] private UILabel        m_contentLb         = null;                 //显示Content
      
    private TabGroup        m_tg_btn_tab_root;                          //tab  root

	/// <summary>
	/// Cleared on every Open and after either button, so each runs at most once per box.
	/// </summary>
	public Action	onOkEvent;										//回调
	public Action	onCancleEvent;									//回调	
    private Transform m_resizeBg = null;

    public override void Init()
    {
        base.Init();
        m_tg_btn_tab_root = transform.ExChild("btn_tab_root", true).ExComponet<TabGroup>();
        m_resizeBg = transform.ExChild("bg", true);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The box may be reopened with new parameters, so callbacks from an earlier showing are
        // dropped first.
        this.onOkEvent = null;
        this.onCancleEvent = null;
        // Tab 0 stays selected when the parameters are not valid and Refresh is never reached.
        SetTab_btn_tab_root(0);
        if (IsParamValid(param))
        {
            MessageBoxParam data = GetParam<MessageBoxParam>(0, param);
            if (data != null)
            {
                Refresh(data);
            }
            else
            {
                // Positional form: index 0 is the title, index 1 the content and index 2 the type.
                string title = GetParam<string>(0, param);
                string content = GetParam<string>(1, param);
                MessageBoxType type = GetParam<MessageBoxType>(2, param);
                Refresh(title, content, type);
            }
        }
        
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

    /// <summary>
    /// 刷新
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(MessageBoxParam param)
    {
        Refresh(param.title, param.content, param.type, param.bClickBgClose);
        this.onOkEvent = param.onOkEvent;
        this.onCancleEvent = param.onCancleEvent;
        this.onCloseEvent += param.onCloseEvent;
    }

    public void Refresh(string title, string content, MessageBoxType type = MessageBoxType.MB_Ok, bool bClickBGClose = true)
    {
        // A null or empty title hides the title label entirely instead of showing a blank line.
        if (string.IsNullOrEmpty(title))
        {
            this.m_titleLb.transform.ExSetActive(false);
        }
        else
        {
            this.m_titleLb.transform.ExSetActive(true);
            this.m_titleLb.text = title;
        }
        this.m_contentLb.text = content;
        
        // The enum's integer value is used directly as the tab index, so the enum order must match
        // the tab order under btn_tab_root.
        SetTab_btn_tab_root((int)type);
        // Runs after the text and tab are set so the layout spacing of 30 uses the new content.
        // The background is refreshed afterwards.
        UtilTools.SetWidgetUpDown(m_contentLb.transform, m_tg_btn_tab_root.transform,30);
        m_resizeBg.ExComponet<ContentResizeBg>().Refresh();
        // Enables the backdrop handler that routes to OnClick_big_bg.
        transform.ExChild("big_bg", true).ExComponet<OnEventHandle>().enabled = bClickBGClose;
    }

    /// <summary>
    /// Sets the cancel button's label from a localized label id.
    /// </summary>
    public void RefreshCancelLb(int id)
    {
        transform.ExChild("content", true).ExChild("cancel_btn", true).ExSetLocalLabel(id);
    }

    //点击OK确定按钮
    public void OKBtn()
    {
        // Close runs before the callback, so a callback that opens a new box is not closed right
        // away; both callbacks are cleared before it runs so they cannot fire again.
        this.Close();
        // Copied to a local because both fields are cleared before the call.
        Action okEvent = this.onOkEvent;
		this.onOkEvent = null;
		this.onCancleEvent = null;
        if (okEvent != null)
        {
            okEvent.Invoke();
        }
    }

    //点击Cancel确定按钮
    public void CancelBtn()
    {
        this.Close();
        // Follows the same order as OKBtn but keeps the cancel callback instead.
        Action cancelEvent = this.onCancleEvent;
		this.onOkEvent = null;
		this.onCancleEvent = null;
        if (cancelEvent != null)
        {
            cancelEvent.Invoke();
        }
	}

    /// <summary>
    /// Closes without running either callback.
    /// </summary>
    IEnumerator OnClick_big_bg(System.Collections.Hashtable param)
    {
        Close();
        yield break;
    }

    public Transform SetTab_btn_tab_root(int index)
    {
        // Returns the Transform that TabGroup.SetTab returns for the selected index.
        return m_tg_btn_tab_root.SetTab(index);
    }

    IEnumerator OnClick_cancel_btn(System.Collections.Hashtable param)
    {
        // The click sound plays before the box closes and the callback runs.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        CancelBtn();
        yield break;
    }

    IEnumerator OnClick_ok_btn(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        OKBtn();
        yield break;
    }
}
