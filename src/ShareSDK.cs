/*
 * Channel-specific ShareSDK components whose constructors set the ShareSDK app key and secret. The
 * official, taptap and uc variants also fill devInfo with QQ and WeChat app credentials.
 */
using UnityEngine;

public class IosShareSDK : cn.sharesdk.unity3d.ShareSDK
{
    /// <summary>
    /// The iOS variant exposes its QQ and WeChat credentials as public constants and does not write
    /// them into devInfo.
    /// </summary>
    public const string QQ_APP_ID = "YOUR_QQ_APP_ID";
    public const string QQ_APP_KEY = "YOUR_QQ_APP_KEY";

    public const string WX_APP_ID = "YOUR_WECHAT_APP_ID";
    public const string WX_APP_SECRET = "YOUR_WECHAT_APP_SECRET";

    public IosShareSDK()
    {
        // auth.shareSdk.cn 应用标识
        this.appKey = "YOUR_SHARESDK_APP_KEY";

        // auth.shareSdk.cn 应用密钥
        this.appSecret = "YOUR_SHARESDK_APP_SECRET";
    }
}
    
/// <summary>
/// Set up the same way as TaptapShareSDK and UCShareSDK. Only the component type differs, which
/// lets ShareSDKFactory pick one per channel.
/// </summary>
public class OfficialShareSDK : cn.sharesdk.unity3d.ShareSDK
{
    public OfficialShareSDK()
    {
        // auth.shareSdk.cn 应用标识
        this.appKey = "YOUR_SHARESDK_APP_KEY";

        // auth.shareSdk.cn 应用密钥
        this.appSecret = "YOUR_SHARESDK_APP_SECRET";

        devInfo.qq.AppId = "YOUR_QQ_APP_ID";
        devInfo.qq.AppKey = "YOUR_QQ_APP_KEY";

        devInfo.wechat.AppId = "YOUR_WECHAT_APP_ID";
        devInfo.wechat.AppSecret = "YOUR_WECHAT_APP_SECRET";
    }
}

public class TaptapShareSDK : cn.sharesdk.unity3d.ShareSDK
{
    public TaptapShareSDK()
    {
        // auth.shareSdk.cn 应用标识
        this.appKey = "YOUR_SHARESDK_APP_KEY";

        // auth.shareSdk.cn 应用密钥
        this.appSecret = "YOUR_SHARESDK_APP_SECRET";

        devInfo.qq.AppId = "YOUR_QQ_APP_ID";
        devInfo.qq.AppKey = "YOUR_QQ_APP_KEY";

        devInfo.wechat.AppId = "YOUR_WECHAT_APP_ID";
        devInfo.wechat.AppSecret = "YOUR_WECHAT_APP_SECRET";
    }
}

public class UCShareSDK : cn.sharesdk.unity3d.ShareSDK
{
    public UCShareSDK()
    {
        // auth.shareSdk.cn 应用标识
        this.appKey = "YOUR_SHARESDK_APP_KEY";

        // auth.shareSdk.cn 应用密钥
        this.appSecret = "YOUR_SHARESDK_APP_SECRET";

        devInfo.qq.AppId = "YOUR_QQ_APP_ID";
        devInfo.qq.AppKey = "YOUR_QQ_APP_KEY";
        
        devInfo.wechat.AppId = "YOUR_WECHAT_APP_ID";
        devInfo.wechat.AppSecret = "YOUR_WECHAT_APP_SECRET";
    }
}
