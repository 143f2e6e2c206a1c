/*
 * Drives TGSDK for the channels that use it. Init starts the SDK with the subclass's AppID and
 * preloads an ad when startup finishes. PlayAds rewires the SDK's static callbacks so that each
 * outcome ends in AdsOver.
 */
using UnityEngine;
using Together;

public abstract class YomobAdsPlugin : AdsSDKPluginBase
{
    protected abstract string AppID { get; }
    protected abstract string AdsSceneID { get; }
    
    public override void Init()
    {
        if(TGSDK.IsInit)
        {
            return;
        }
        TGSDK.Initialize(AppID);
        // Each Init call that gets past the IsInit check adds one more handler.
        TGSDK.SDKInitFinishedCallback += OnSDKInitFinishedCallback;
    }

    protected void OnSDKInitFinishedCallback(string ret)
    {
        Debug.Log(ret);
        TGSDK.PreloadAd();
    }

    public override void PlayAds(System.Action<AdsRlt> callback)
    {
        base.PlayAds(callback);

        if(!TGSDK.IsInit)
        {
            Init();
        }

        // Plain assignment replaces the previous request's handlers instead of stacking them.
        TGSDK.PreloadAdSuccessCallback = (ret) =>
        {
            Debug.Log("广告预加载成功");
        };
        TGSDK.PreloadAdFailedCallback = (error) =>
        {
            Debug.Log("Ads没有准备好!" + error);
            AdsOver(AdsRlt.NoReady);
        };
        TGSDK.AdShowSuccessCallback = (scene, name) =>
        {
            Debug.LogFormat("广告成功开始播放 scene:{0} name:{1}", scene, name);
        };
        TGSDK.AdShowFailedCallback = (scene, name, err) =>
        {
            Debug.LogErrorFormat("广告播放失败scene:{0} name:{1} err:{2}", scene, name, err);
            AdsOver(AdsRlt.Failed);
        };

        TGSDK.AdCloseCallback = (ret, str, award) =>
        {
            Debug.LogFormat("广告关闭:{0} {1} award:{2}", ret, str, award);
            // Only a close with award set to true counts as success, and closing without it
            // reports Failed.
            AdsOver(award ? AdsRlt.Succ:AdsRlt.Failed);
        };
        if(TGSDK.CouldShowAd(AdsSceneID))
        {
            TGSDK.ShowAd(AdsSceneID);
        }
        else
        {
            // When no ad can be shown for the scene, the request ends at once with Failed.
            AdsOver(AdsRlt.Failed);
        }
    }
}
