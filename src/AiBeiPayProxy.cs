/*
 * Sends a purchase to an Android Java payment class and turns its JSON reply into a success flag
 * for the caller.
 */
using UnityEngine;
using System;

public class AiBeiPayProxy : IPayProxy
{
    public static string APP_ID = "YOUR_IAPPPAY_APP_ID";
    private AndroidJavaObject m_ajc = null;
    private System.Action<bool> m_onPayCallback;


    public void Init(System.Collections.Generic.List<string> warseIDs)
    {
        // The ware ID list is ignored here, and DoPay calls through this object, so Init must run
        // first.
        m_ajc = new AndroidJavaObject("com.pelsalia.aibeipay.AiBeiPay", APP_ID);
    }

    public void DoPay(int roleID, string warseID, System.Action<bool> onPayCallback)
    {
        Debug.LogFormat("[AiBeiProxy]DoPay ! userid:{0} waresId:{1}", roleID, warseID);
        m_onPayCallback = onPayCallback;
        JavaICallback jCallback = new JavaICallback(PayCallback);
        m_ajc.Call("doPay", roleID.ToString(), warseID, ((int)Singleton<AppConfig>.Instance.channel).ToString(), IAPConfig.GetPayUrl(), IAPConfig.GetQueryUrl(), jCallback);
    }

    private void PayCallback(string data)
    {
        JsonObject json = new JsonObject(data);
        // Success means the reply's "code" field equals 0, and any other value reports false.
        bool payRlt = json["code"].i == 0;
        if(m_onPayCallback != null)
        {
            m_onPayCallback(payRlt);
        }
    }
}
