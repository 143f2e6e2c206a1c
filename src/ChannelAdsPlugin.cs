/*
 * Hands ad playback to SDKInterface and turns its JSON reply into an AdsRlt for AdsOver.
 */
using UnityEngine;

public class ChannelAdsPlugin : AdsSDKPluginBase
{
    public ChannelAdsPlugin()
    {
        SDKInterface.Instance.OnAdsHandler += AdsCllback;
    }

    public override void Init()
    {
    }

    public override void PlayAds(System.Action<AdsRlt> callback)
    {
        base.PlayAds(callback);
        SDKInterface.Instance.PlayAds();
    }

    protected void AdsCllback(string data)
    {
        JsonObject json = new JsonObject(data);
        // Reads "adsRlt" as an integer, passing 2 as GetInt's second argument, and casts the
        // result straight to AdsRlt.
        AdsRlt rlt = (AdsRlt)json.GetInt("adsRlt", 2);
        AdsOver(rlt);
    }
}
