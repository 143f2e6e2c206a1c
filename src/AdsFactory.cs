/*
 * Picks the ad plugin for a channel. The official, taptap, nubia, bilibili, meitu and ios channels
 * each get a YomobAdsPlugin subclass with its own IDs, and any other channel falls back to
 * ChannelAdsPlugin, which hands playback to SDKInterface.
 */
using UnityEngine;

public class AdsFactory
{
    /// <summary>
    /// Returns a new instance on every call, so building ChannelAdsPlugin twice subscribes to
    /// SDKInterface twice.
    /// </summary>
    public static AdsSDKPluginBase Create(Channel channel)
    {
        switch (channel)
        {
            case Channel.official:
                {
                    return new OfficialAdsPlugin();
                }
            case Channel.taptap:
                {
                    return new TaptapAdsPlugin();
                }
            case Channel.nubia:
                {
                    return new NubiaAdsPlugin();
                }
            case Channel.bilibili:
                {
                    return new BilibiliAdsPlugin();
                }
            case Channel.meitu:
                {
                    return new MeituAdsPlugin();
                }
            case Channel.ios:
                {
                    return new IOSAdsPlugin();
                }
            default:
                {
                    return new ChannelAdsPlugin();
                }
        }
    }
}
