/*
 * Returns the component obtained through ExAddMisCom when AppConfig's channel is taptap, otherwise
 * null, which MySMSSDK treats as having no SDK.
 */
using UnityEngine;
using XLua;
using cn.SMSSDK.Unity;

public class SMSSDKFactory : GlobalMonoSingleton<SMSSDKFactory>
{
    public SMSSDK Create()
    {
        if (Singleton<AppConfig>.Instance.channel == Channel.taptap)
            return transform.ExAddMisCom<TaptapSMSSDK>();
        return null;
    }
}
