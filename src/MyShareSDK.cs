/*
 * Static wrapper over a single ShareSDK component. Init obtains the channel's component from
 * ShareSDKFactory and attaches AuthResultHandler, Login asks that component to authorize a
 * platform, and the handler republishes each result through OnLoginCallback. Until Init finds a
 * component, Login does nothing and IsLogin returns false.
 */
using System;
using System.Collections;
using cn.sharesdk.unity3d;
using UnityEngine;

public class MyShareSDK
{
    public static Action<PlatformType, Hashtable, String> OnLoginCallback;

    private static ShareSDK m_shareSdk;

    public static void Init()
    {
        m_shareSdk = GlobalMonoSingleton<ShareSDKFactory>.Instance.Create();
        if (m_shareSdk != null)
        {
            m_shareSdk.authHandler = AuthResultHandler;
        }
    }

    public static void Login(PlatformType platform)
    {
        if (m_shareSdk == null)
            return;

        m_shareSdk.Authorize(platform);
    }

    public static bool IsLogin(PlatformType platform)
    {
        if (m_shareSdk == null)
            return false;
        return m_shareSdk.IsAuthorized(platform);
    }

    /// <summary>
    /// 授权操作回调
    /// </summary>
    /// <param name="reqID">请求的ID，用于与请求匹配</param>
    /// <param name="state">返回状态来标示操作是否成功</param>
    /// <param name="type">用于跟ShareSDK服务器注册的信息匹配</param>
    /// <param name="result">用户相关的数据，字典格式，如昵称，头像，token等信息</param>
    private static void AuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        Hashtable user = null;
        string msg = null;
        // Only Success passes user data on. Fail and Cancel leave user null with a message, and
        // any other state leaves both user and message null.
        if (state == ResponseState.Success)
        {
            user = result;
            Debug.Log(type + " 登录成功");

        }
        else if (state == ResponseState.Fail)
        {
            msg = "登录失败!";
            Debug.LogError("[ShareLogin]AuthResultHandler " + msg);
        }
        else if (state == ResponseState.Cancel)
        {
            msg = "取消登录!";
            Debug.Log("[ShareLogin]AuthResultHandler" + msg);
        }

        if (OnLoginCallback != null)
            OnLoginCallback(type, user, msg);
    }

    public static string GetUserDataString(Hashtable user, string key)
    {
        // A missing key gives an empty string, and a present value is cast to string.
        return user.ContainsKey(key) ? (string)user[key] : string.Empty;
    }
}
