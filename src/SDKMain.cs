/*
 * Static entry point that builds and initializes the ads plugin and the login proxy for the
 * configured channel, then initializes in-app purchases and local notifications. Afterwards it
 * forwards login, ads, exit and game-data calls to them.
 */
using System;
using UnityEngine;

public class SDKMain
{
    static private AdsSDKPluginBase m_adsSDK;
    static private SDKProxyBase m_sdkProxy;

    static public void Init()
    {
        InitAds();
        InitLogin();
        IAPMaster.Init();
        LocalNotificationModel.Init();
    }

    static protected void InitAds()
    {
        m_adsSDK = AdsFactory.Create(Singleton<AppConfig>.Instance.channel);
        if (m_adsSDK != null)
        {
            m_adsSDK.Init();
        }
    }

    static protected void InitLogin()
    {
        m_sdkProxy = SDKProxyFactory.Create();
        if (m_sdkProxy != null)
        {
            m_sdkProxy.SDKInit();
        }
    }

    /// <summary>
    /// Without a proxy the call is dropped and func is never invoked.
    /// </summary>
    static public void Login(LoginType type, Action<bool, string, string, string> func)
    {
        if (m_sdkProxy != null)
            m_sdkProxy.Login(type, func);
    }

    //播放广告
    static public void PlayAds(Action<AdsRlt> callback)
    {
        // The callback is never invoked when no ads plugin exists.
        if (m_adsSDK == null)
        {
            Debug.Log("广告组件没有初始化");
            return;
        }
        m_adsSDK.PlayAds(callback);
    }

    /// <summary>
    /// Without a proxy, both exit queries report false, matching the base defaults.
    /// </summary>
    static public bool SDKExit()
    {
        if (m_sdkProxy != null)
            return m_sdkProxy.SDKExit();

        return false;
    }

    static public bool IsSupportExit()
    {
        if (m_sdkProxy != null)
            return m_sdkProxy.IsSupportExit();

        return false;
    }

    static public void SubmitGameData(object data)
    {
        if (m_sdkProxy != null)
            m_sdkProxy.SubmitGameData(data);
    }
}
