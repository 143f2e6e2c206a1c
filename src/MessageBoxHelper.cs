/*
 * Shows modal message boxes by filling a MessageBoxParam and opening WindowDef.MessageBoxUI
 * through WindowManager. The immediate helpers write their text to Debug.Log first. The delayed
 * helpers start a coroutine on GlobalCoroutine, wait, and then call the immediate helpers. The
 * "money not enough" flow picks one of two coroutines based on AppConfig.enableCharge. The ads
 * handler turns each non-success AdsRlt into a localized message.
 */
using System;
using System.Collections;
using UnityEngine;

public class MessageBoxHelper
{
    /// <summary>
    /// With charging enabled the box offers OK/Cancel, and OK leads to a recharge window. Otherwise
    /// it shows an OK-only box with a different label.
    /// </summary>
    public static void MBMoneyNotEnough()
    {
        if (AppConfig.Instance.enableCharge)
        {
            GlobalCoroutine.Instance.PlayCoroutine(MBMoneyNotEnoughCoroutine());
        }
        else
        {
            GlobalCoroutine.Instance.PlayCoroutine(MBMoneyNotEnoughCoroutine2());
        }
    }

    private static IEnumerator MBMoneyNotEnoughCoroutine()
    {
        // The box is not opened inside the caller's call; it opens after the current frame has
        // finished rendering.
        yield return new WaitForEndOfFrame();  
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_OkCancle;
        param.content = LanguageModel.GetLabel(71);
        // The first-charge check runs when OK is clicked, not when the box opens. If
        // UserModel.IsHaveFirstCharge() becomes false in between, OK opens PayUI instead of
        // FirstRechargeUI.
        param.onOkEvent = delegate
        {
            if (UserModel.IsHaveFirstCharge())
            {
                WindowManager.Instance.OpenWindowAsync(WindowDef.FirstRechargeUI);
            }
            else
            {
                WindowManager.Instance.OpenWindowAsync(WindowDef.PayUI);
            }
        };
        // Both coroutines open the box asynchronously with a null second argument, while the other
        // helpers use the synchronous OpenWindow.
        WindowManager.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
    }

    private static IEnumerator MBMoneyNotEnoughCoroutine2()
    {
        yield return new WaitForEndOfFrame();  
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.content = LanguageModel.GetLabel(309);
        WindowManager.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
    }

    /// <summary>
    /// Sets no title and leaves bClickBgClose at the MessageBoxParam default.
    /// </summary>
    public static void HandleErr(string err, Action onOK = null, Action onClose = null)
    {
        Debug.Log(err);
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.content = err;
        param.onOkEvent = onOK;
        param.onCloseEvent = onClose;
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }

    public static void HandleLog(string title, string log, Action onOK = null, Action onClose = null)
    {
        Debug.Log(log);
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.title = title;
        param.content = log;
        param.onOkEvent = onOK;
        param.onCloseEvent = onClose;
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }

    /// <summary>
    /// This overload and the one taking only a log string and a flag are the only immediate helpers
    /// that set bClickBgClose; the others keep the default.
    /// </summary>
    public static void HandleLog(string title, string log, bool bClickBGClose, Action onOK = null, Action onClose = null)
    {
        Debug.Log(log);
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.title = title;
        param.content = log;
        param.onOkEvent = onOK;
        param.onCloseEvent = onClose;
        param.bClickBgClose = bClickBGClose;
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }

    public static void HandleLog(string log, Action onOK = null, Action onClose = null)
    {
        Debug.Log(log);
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.content = log;
        param.onOkEvent = onOK;
        param.onCloseEvent = onClose;
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }

    public static void HandleLog(string log, bool bClickBGClose, Action onOK = null, Action onClose = null)
    {
        Debug.Log(log);
        var param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        param.content = log;
        param.onOkEvent = onOK;
        param.onCloseEvent = onClose;
        param.bClickBgClose = bClickBGClose;
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }

    /// <summary>
    /// This overload always passes true for bClickBGClose. The immediate HandleLog(log) does not,
    /// so the delayed box can close differently from an immediate one with the same text.
    /// </summary>
    public static void HandleLogDelay(string log, Action onOK = null, Action onClose = null, float delay = 3f)
    {
        GlobalCoroutine.Instance.PlayCoroutine(HandleLogDelayIE(log, true, onOK, onClose, delay));
    }

    public static void HandleLogDelay(string log, bool bClickBGClose, Action onOK = null, Action onClose = null, float delay = 3f)
    {
        GlobalCoroutine.Instance.PlayCoroutine(HandleLogDelayIE(log, bClickBGClose, onOK, onClose, delay));
    }

    static IEnumerator HandleLogDelayIE(string log, bool bClickBGClose, Action onOK = null, Action onClose = null, float delay = 3f)
    {
        // WaitForSeconds counts scaled game time, so with the default delay of 3 and
        // Time.timeScale at 0.5 the box appears after about 6 real seconds.
        yield return new WaitForSeconds(delay);
        // Debug.Log also runs only after the delay, inside HandleLog.
        MessageBoxHelper.HandleLog(log, bClickBGClose, onOK, onClose);
    }

    public static void HandleErrDelay(string err, Action onOK = null, Action onClose = null, float delay = 3f)
    {
        GlobalCoroutine.Instance.PlayCoroutine(HandleErrDelayIE(err, onOK, onClose, delay));
    }

    static IEnumerator HandleErrDelayIE(string err, Action onOK = null, Action onClose = null, float delay = 3f)
    {
        // Like the log variant, the error is logged and shown only once the delay ends.
        yield return new WaitForSeconds(delay);
        MessageBoxHelper.HandleErr(err, onOK, onClose);
    }

    /// <summary>
    /// Succ shows nothing. Skip, NoReady and NoSupported each have their own label, and any other
    /// value falls through to the last branch.
    /// </summary>
    public static void HandeAdsCallback(AdsRlt rlt)
    {
        if (rlt == AdsRlt.Succ)
        {
        }
        else if (rlt == AdsRlt.Skip)
        {
            HandleLog(LanguageModel.GetLabel(164));
        }
        else if (rlt == AdsRlt.NoReady)
        {
            HandleLog(LanguageModel.GetLabel(165));
        }
        else if (rlt == AdsRlt.NoSupported)
        {
            HandleLog(LanguageModel.GetLabel(294));
        }
        else
        {
            HandleLog(LanguageModel.GetLabel(295));
        }
    }
}
