/*
 * A popup for redeeming a typed code. Open subscribes to the model's reward result and sets the
 * input's placeholder text from a localized label. OkBtn sends the trimmed input, and the result
 * handler either closes with a localized notice or shows the error. Close unsubscribes.
 */
using UnityEngine;

/// <summary>
/// CodeExchangeUI
/// </summary>
public class CodeExchangeUI : PopUIBase
{

    /// <summary>
    /// Set in the Unity inspector rather than looked up in Init.
    /// </summary>
    [SerializeField]
    private UIInput m_codeInput;
    #region Mono

    public CodeExchangeUI()
    {

    }

    #endregion

    #region UI override

    public override void Init()
    {
        base.Init();

    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        CodeExchangeModel.OnGetCDKeyRewardOver += OnGetCDKeyRewardOver;

        m_codeInput.defaultText = LanguageModel.GetLabel(116);
        Refresh();
    }

    public override void Close()
    {

        base.Close();

        CodeExchangeModel.OnGetCDKeyRewardOver -= OnGetCDKeyRewardOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    #endregion

    #region btn call

    /// <summary>
    /// On success Close runs first, which also unsubscribes this handler, and only then is the
    /// notice shown.
    /// </summary>
    private void OnGetCDKeyRewardOver(bool succ, string err)
    {
        if (succ)
        {
            Close();
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(348));
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    public void OkBtn()
    {
        // Trimming means input made only of spaces becomes empty and no request is sent.
        string str = m_codeInput.value.Trim();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }

        Debug.Log(str);
        CodeExchangeModel.ExchangeCdkeyReq(str);
    }

    #endregion
}
