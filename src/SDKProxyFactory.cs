/*
 * Chooses CommonSDKProxy for the ios, official, taptap and uc channels, the same ones
 * ShareSDKFactory builds components for, and PPSDKProxy for every other channel. It never returns
 * null.
 */
using UnityEngine;

public class SDKProxyFactory
{
    public static SDKProxyBase Create()
    {
		if(Singleton<AppConfig>.Instance.channel == Channel.ios || Singleton<AppConfig>.Instance.channel == Channel.official
            || Singleton<AppConfig>.Instance.channel == Channel.taptap || Singleton<AppConfig>.Instance.channel == Channel.uc)
        {
            return new CommonSDKProxy();
        }
        else
        {
            return new PPSDKProxy();
        }
    }
}
