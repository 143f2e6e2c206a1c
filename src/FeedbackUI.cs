using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FeedbackUI : PopUIBase
{
    override public void Init()
    {
        base.Init();

        string[] tNeedParserNode = {
        };

        ParserNeedTrans(tNeedParserNode);

        // Subscribes to the model's static result event; UnInit removes the same handler, so each
        // Init must be paired with one UnInit or OnFeedback would run once per extra subscription.
        FeedbackModel.OnFeedback += OnFeedback; 
    }

    override public void Open(params object[] param)
    {
        base.Open(param);

        // Each open rebuilds the popup list and the length counters, so counters match whatever
        // text the inputs still hold.
        Refresh();
    }

    override public void Close()
    {
        base.Close();

    }

    override public void UnInit()
    {
        base.UnInit();

        FeedbackModel.OnFeedback -= OnFeedback; 
    }

    override public void Refresh()
    {
        base.Refresh();

        RefreshPoplist();

        // Limits are set before the counters are drawn because each counter reads characterLimit;
        // with a content text of 12 characters and a limit of 50, the label shows "12/50".
        RefreshInputMax();
        RefreshThemeInputMaxLb();
        RefreshContentInputMaxLb();
        RefreshContactInputMaxLb();
    }

    void OnFeedback(bool succ, string err)
    {
        if (succ)
        {
            MessageBoxHelper.HandleLog( LanguageModel.GetLabel(372) /*反馈成功*/, null, null);
            
            // Inputs are emptied only on success, so after a failed request the user keeps the
            // typed text and can resend it.
            ClearText();

            Close();
        }
        else
        {
            MessageBoxHelper.HandleErr(err, null, null);
        }
    }

    void ClearText()
    {
        GetNode("theme_root").GetTransfom("input").GetComponet<UIInput>().value = string.Empty;
        GetNode("content_root").GetTransfom("input").GetComponet<UIInput>().value = string.Empty;
        GetNode("cantact_root").GetTransfom("input").GetComponet<UIInput>().value = string.Empty;
    }

    void RefreshPoplist()
    {
        var tPoplist = GetNode("pop_list_root").GetComponet<UIPopupList>();
        // Clearing first keeps repeated opens from adding the three entries again; the first entry
        // then becomes the selection.
        tPoplist.Clear();
        tPoplist.AddItem(LanguageModel.GetLabel(367));
        tPoplist.AddItem(LanguageModel.GetLabel(368));
        tPoplist.AddItem(LanguageModel.GetLabel(369));
        tPoplist.value = LanguageModel.GetLabel(367);
    }

    void RefreshInputMax()
    {
        GetNode("theme_root").GetComponetInChild<UIInput>().characterLimit = FeedbackModel.ThemeMaxChar;
        GetNode("content_root").GetComponetInChild<UIInput>().characterLimit = FeedbackModel.ContentMaxChar;
        GetNode("cantact_root").GetComponetInChild<UIInput>().characterLimit = FeedbackModel.ContactMaxChar;
    }

    void RefreshThemeInputMaxLb()
    {
        var tThemeInput = GetNode("theme_root").GetComponetInChild<UIInput>();
        GetNode("theme_root").GetTransfom("max_label").label = tThemeInput.value.Length + "/" + tThemeInput.characterLimit;
    }
    void RefreshContentInputMaxLb()
    {
        var tContentInput = GetNode("content_root").GetComponetInChild<UIInput>();
        GetNode("content_root").GetTransfom("max_label").label = tContentInput.value.Length + "/" + tContentInput.characterLimit;
    }
    void RefreshContactInputMaxLb()
    {
        var tContactInput = GetNode("cantact_root").GetComponetInChild<UIInput>();
        GetNode("cantact_root").GetTransfom("max_label").label = tContactInput.value.Length + "/" + tContactInput.characterLimit;
    }

    /// <summary>
    /// Public and parameterless so each input's change notification can refresh only its own
    /// counter.
    /// </summary>
    public void ThemeInputChange()
    {
        RefreshThemeInputMaxLb();
    }

    public void ContentInputChange()
    {
        RefreshContentInputMaxLb();
    }

    public void ContactInputChange()
    {
        RefreshContactInputMaxLb();
    }
    #region callback
    IEnumerator OnClick_conmit_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        Debug.Log("Event : OnClick_conmit_ok_btn");
        // Text is taken from each input's label, not from UIInput.value, so an untouched field
        // reads as its label text.
        var tThemeStr = GetNode("theme_root").GetTransfom("input").label;
        var tContentStr = GetNode("content_root").GetTransfom("input").label;
        var tContactStr = GetNode("cantact_root").GetComponetInChild<UIPopupList>().value;
        var tNumberStr = GetNode("cantact_root").GetTransfom("input").label;

        // If the theme or content equals label 375, a message is shown and nothing is sent; the
        // contact number is not checked this way.
        if (tThemeStr == LanguageModel.GetLabel(375) || tContentStr == LanguageModel.GetLabel(375))
        {
            MessageBoxHelper.HandleLog("反馈内容不能为空", null, null);
            yield break;
        }

        // The outcome arrives later through OnFeedback, which shows the message and closes on
        // success.
        FeedbackModel.FeedbackReq(tThemeStr, tContentStr, tContactStr, tNumberStr);
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        // Only logs; the panel stays open.
        Debug.Log("Event : OnClick_big_bg");
        yield break;
    }
    #endregion
}
