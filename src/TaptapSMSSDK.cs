/*
 * Sets the app key, secret and warning flag in the constructor.
 */
using cn.SMSSDK.Unity;
using UnityEngine;

public class TaptapSMSSDK : SMSSDK
{
    public TaptapSMSSDK()
    {
        appKey = "YOUR_APP_KEY";
        appSerect = "YOUR_APP_SECRET";
        isWarn = false;
    }
}
