/*
 * Shows and edits music and sound-effect volume and the app language, and opens the customer
 * service, feedback and code exchange windows. Slider callbacks write directly to MusicManager and
 * set m_change, and Close saves AppSettingModel only when m_change is set. A language choice is
 * turned into a LanguageType by index plus one. Confirming it saves the setting, logs out,
 * disconnects and loads the loading scene. Closing the prompt runs Refresh, which puts the popup
 * back to the stored language.
 */
using UnityEngine;
using System.Collections;
using CSProto;
using System;

public class SettingUI : PopUIBase
{
    [SerializeField]
    UISlider m_BGMSlider = null;
    [SerializeField]
    UISlider m_SESlider = null;
    [SerializeField]
    UIPopupList m_languagePop = null;

    /// <summary>
    /// Cleared in each Open and set only by the sliders; a language change saves separately, inside
    /// its confirm handler.
    /// </summary>
    private bool m_change = false;

    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        m_change = false;

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        if(m_change)
        {
            AppSettingModel.Save();
        }
    }

    public override void Refresh()
    {
        m_BGMSlider.value = GlobalMonoSingleton<MusicManager>.Instance.BGMVolume;
        m_SESlider.value = GlobalMonoSingleton<MusicManager>.Instance.SEVolume;

        // Popup items follow LanguageType order starting at 1: language 1 shows items[0], language
        // 2 shows items[1].
        m_languagePop.value = m_languagePop.items[(int)AppSettingModel.language - 1];

        transform.ExChild("for_help_root", true).ExSetActive(false);
    }

    IEnumerator OnClick_custom_svr_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.CustomerSvrUI);
        yield break;
    }

    IEnumerator OnClick_feedback_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FeedbackUI);
        yield break;
    }

    IEnumerator OnClick_code_exchange_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        CodeExchangeBtn();
        yield break;
    }

    #region 音量控制

    public void BGMVolumeSlider()
    {
        // UISlider values run from 0 to 1 and are passed to MusicManager unchanged.
        GlobalMonoSingleton<MusicManager>.Instance.BGMVolume = m_BGMSlider.value;
        m_change = true;
    }

    public void SEVolumeSlider()
    {
        GlobalMonoSingleton<MusicManager>.Instance.SEVolume = m_SESlider.value;
        m_change = true;
    }

    #endregion

    #region 语言切换

    public void LanguageSelete()
    {
        // Picking items[1] gives type 1 and LanguageType 2. A value missing from items gives -1,
        // which becomes 0.
        int type = m_languagePop.items.IndexOf(m_languagePop.value);
        LanguageType targetType = (LanguageType)(type + 1);
        // If the popup only shows the stored language again, for example after Refresh, no prompt
        // opens.
        if (AppSettingModel.language != targetType)
        {
            var _messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            var _info = LanguageModel.GetLabel((int)LabelIndex.eLanguageSwitchTip, m_languagePop.value);
            _messageBox.Refresh(string.Empty, _info, MessageBoxType.MB_OkCancle, true);
            // The language is saved before logout, disconnect and the scene load, so it is already
            // stored when the app starts again.
            _messageBox.onOkEvent = () =>
            {
                AppSettingModel.language = targetType;
                AppSettingModel.Save();
                LoginModel.ExitLogin();
                GlobalMonoSingleton<NetManager>.Instance.Disconnect();
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
            };
            // Runs when the box closes, so after a cancel the popup shows the stored language
            // again.
            _messageBox.onCloseEvent += () =>
            {
                Refresh();
            };
        }
    }

    #endregion

    public void CodeExchangeBtn()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.CodeExchangeUI);
    }
}
