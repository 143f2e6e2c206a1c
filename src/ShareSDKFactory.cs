/*
 * Adds the ShareSDK component for the configured channel to this singleton object's transform
 * through ExAddMisCom and returns it. Other channels get null, which leaves MyShareSDK without a
 * component, so its logins do nothing.
 */
using cn.sharesdk.unity3d;
using UnityEngine;

public class ShareSDKFactory : GlobalMonoSingleton<ShareSDKFactory>
{
    public ShareSDK Create()
    {
        if (Singleton<AppConfig>.Instance.channel == Channel.ios)
        {
            return transform.ExAddMisCom<IosShareSDK>();
        }
        else if (Singleton<AppConfig>.Instance.channel == Channel.official)
        {
            return transform.ExAddMisCom<OfficialShareSDK>();
        }
        else if (Singleton<AppConfig>.Instance.channel == Channel.taptap)
        {
            return transform.ExAddMisCom<TaptapShareSDK>();
        }
        else if (Singleton<AppConfig>.Instance.channel == Channel.uc)
        {
            return transform.ExAddMisCom<UCShareSDK>();
        }
        return null;
    }
}
