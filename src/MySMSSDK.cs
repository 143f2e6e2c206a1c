/*
 * Puts the SMS SDK behind static calls. Init creates the handler, asks SMSSDKFactory for an SDK
 * object and registers the handler on it. Code, register-page and version requests then go to that
 * object. The SDK reports back through onComplete and onError, which log the result and pass a
 * success flag, action type and response text to OnComplete.
 */
using cn.SMSSDK.Unity;
using System;
using UnityEngine;
using XLua;

public class MySMSSDK : SMSSDKHandler
{
    public static Action<bool, ActionType, string> OnComplete;
    private static string phone = string.Empty;
    private static string zone = "86";
    private static string tempCode = "12663697";
    private static string code = string.Empty;

    private static SMSSDK m_smssdk;
    private static UserInfo m_userInfo;

    private static MySMSSDK m_instance;
    private static string result;

    public MySMSSDK()
    {
    }

    /// <summary>
    /// Must run before the other static calls. When the factory returns null for a channel it does
    /// not handle, each later request returns without doing anything. Calling it again builds a
    /// fresh UserInfo and SDK but reuses the handler.
    /// </summary>
    public static void Init()
    {
        if (m_instance == null)
            m_instance = new MySMSSDK();

        m_userInfo = new UserInfo();
        m_smssdk = SMSSDKFactory.Instance.Create();
        if (m_smssdk != null)
        {
            m_smssdk.Init();
            m_smssdk.setHandler(m_instance);
        }

    }

    /// <summary>
    /// The parameters shadow the static phone, zone and tempCode fields, so those fields are not
    /// read here.
    /// </summary>
    public static void GetSMSCode(string phone, string zone, string tempCode)
    {
        if (m_smssdk == null)
            return;
        m_smssdk.getCode(CodeType.SMS, phone, zone, tempCode);
    }

    public static void ShowRegisterPage()
    {
        if (m_smssdk == null)
            return;
        m_smssdk.showRegisterPage(CodeType.SMS,tempCode);
    }

    public static void ShowVersion()
    {
        if (m_smssdk == null)
            return;
        m_smssdk.getVersion();
    }

    public void onComplete(int action, object resp)
    {
        ActionType atType =(ActionType) action;
        string ret = (string)resp;
        Debug.LogFormat("[SMSVerify] {0} complete : {1}", atType, ret);
        if (OnComplete != null)
        {
            // Success is any response other than the literal text "false", so a null response also
            // counts as success.
            OnComplete(ret != "false", atType, ret);
        }
    }

    public void onError(int action, object resp)
    {
        ActionType atType = (ActionType)action;
        string ret = (string)resp;
        Debug.LogErrorFormat("[SMSVerify] {0} err : {1}", atType, ret);
        if (OnComplete != null)
            OnComplete(false, atType, ret);
    }
}
