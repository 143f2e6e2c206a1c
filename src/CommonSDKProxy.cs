/*
 * Drives QQ, WeChat, SMS and guest logins through the ShareSDK and SMSSDK wrappers and turns each
 * result into a JSON body for server verification. Login records the callback and type, and
 * SDKLogin starts the chosen flow. The wrappers' static events then bring the results back to
 * OnLoginCallback or OnCompleteCallback, while a guest login builds its body at once. Every
 * successful path ends in Verify, which posts to the URL chosen by the stored login type. Every
 * failure ends in LoginOver with the error text.
 */
using System;
using System.Collections;
using UnityEngine;

public class CommonSDKProxy : SDKProxyBase
{
    /// <summary>
    /// Timestamp of the last accepted SMS verification success. It starts at 0, so the first
    /// success is accepted whenever the current timestamp exceeds 1000.
    /// </summary>
    private long m_lastVerifyTimestamp;

    public CommonSDKProxy()
    {
        // These are static events, so every CommonSDKProxy instance ever constructed stays
        // subscribed and receives every login result.
        MyShareSDK.OnLoginCallback += OnLoginCallback;
        MySMSSDK.OnComplete += OnCompleteCallback;
    }

    public override void SDKInit()
    {
        MySMSSDK.Init();
        MyShareSDK.Init();
    }

    /// <summary>
    /// Stores the callback and type before SDKLogin, because the asynchronous result reaches Verify
    /// and LoginOver later and they read these fields.
    /// </summary>
    public override void Login(LoginType type, Action<bool, string, string, string> callback)
    {
        m_callback = callback;
        m_type = type;

        SDKLogin(type);
    }

    protected override void SDKLogin(LoginType type)
    {
        switch (type)
        {
        // The SDK type starts no flow here, so the stored callback is never invoked for it.
        case LoginType.SDK:
            break;
        case LoginType.QQ:
            MyShareSDK.Login(cn.sharesdk.unity3d.PlatformType.QQ);
            break;
        case LoginType.WX:
            MyShareSDK.Login(cn.sharesdk.unity3d.PlatformType.WeChat);
            break;
        case LoginType.GUEST:
            GuestLogin();
            break;
        case LoginType.SMS:
            MySMSSDK.ShowRegisterPage();
            break;
        default:
            break;
        }

    }

    /// <summary>
    /// 分享登录回调
    /// </summary>
    /// <param name="type">平台类型</param>
    /// <param name="user">用户信息,若登录回调时错误信息不为空，该字段为空</param>
    /// <param name="msg">登录回调的错误信息，若登录时完全正确，该字段为空</param>
    private void OnLoginCallback(cn.sharesdk.unity3d.PlatformType type, Hashtable user, string msg)
    {
        // A null user means authorization failed or was cancelled, and msg then carries the
        // reason.
        if (user == null)
        {
            LoginOver(false, msg, null, null);
            return;
        }

        JsonObject jsonObject = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        jsonObject.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);

        // QQ sends only OpenId and token. WeChat also sends userID, unionID and refresh_token, and
        // any other platform sends PlatType alone. Keys missing from the user table become empty
        // strings.
        if (type == cn.sharesdk.unity3d.PlatformType.QQ)
        {
            Debug.Log("qq login :" + msg);
            jsonObject.AddField("OpenId", MyShareSDK.GetUserDataString(user, "userID"));
            jsonObject.AddField("Access_Token", MyShareSDK.GetUserDataString(user, "token"));
        }
        else if (type == cn.sharesdk.unity3d.PlatformType.WeChat)
        {
            Debug.Log("wx login :" + msg);
            jsonObject.AddField("userID", MyShareSDK.GetUserDataString(user, "userID"));
            jsonObject.AddField("OpenId", MyShareSDK.GetUserDataString(user, "openid"));
            jsonObject.AddField("Access_Token", MyShareSDK.GetUserDataString(user, "token"));
            jsonObject.AddField("unionID", MyShareSDK.GetUserDataString(user, "unionid"));
            jsonObject.AddField("refresh_token", MyShareSDK.GetUserDataString(user, "refresh_token"));
        }

        string data = jsonObject.ToString();
        Verify(data);
    }

    /// <summary>
    /// SMS短信平台执行完成回调
    /// </summary>
    /// <param name="succ">true：成功；false：失败</param>
    /// <param name="act">act动作类型</param>
    /// <param name="data">回调的数据</param>
    private void OnCompleteCallback(bool succ, cn.SMSSDK.Unity.ActionType act, string data)
    {
        Debug.LogFormat("[SMSLoginProxy]OnCompleteCallback succ:{0} ActionType:{1} data:{2}", succ, act, data);

        if (act == cn.SMSSDK.Unity.ActionType.ActionSubmitVerificationCode)
        {
            if (succ)
            {
                //只有第一次的回调执行后面的操作
                long timestamp = TimeUtil.GetLocalCurrentTimeStamp();
                // Repeated success callbacks are collapsed. For example, if the last accepted
                // timestamp is 5000, a success at 5800 (difference 800 ≤ 1000) is ignored, while
                // one at 6100 is accepted and becomes the new reference.
                if (timestamp - m_lastVerifyTimestamp <= 1000)
                {
                    Debug.Log("[SMSLoginProxy]时间太短，忽略本次验证");
                    return;
                }
                else
                {
                    m_lastVerifyTimestamp = timestamp;
                }

                //注册成功
                Debug.LogFormat("[SMSLoginProxy]短信验证成功!!data:{0}", data);
                // The SMS payload is expected to hold phone and country keys, which are forwarded
                // as Phone and AreaCode.
                JsonObject jsonObj = new JsonObject(data);
                string phone = jsonObj["phone"].str;
                string country = jsonObj["country"].str;


                JsonObject postJson = new JsonObject(TinyJSON.JsonNode.Type.TABLE);

                postJson.AddField("Phone", phone);
                postJson.AddField("AreaCode", country);
                postJson.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);


                string postData = postJson.ToString();
                Debug.Log("[SMSLoginProxy] post data " + postData);

                Verify(postData);
            }
            else
            {
                //发生错误
                LoginOver(succ, data, null, null);
            }
        }
    }
    /// <summary>
    /// The device's unique identifier serves as the guest account key, so Verify runs immediately
    /// without waiting for any user interaction or SDK callback.
    /// </summary>
    protected void GuestLogin()
    {
        JsonObject jsonObject = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        jsonObject.AddField("DeviceIEMI", SystemInfo.deviceUniqueIdentifier);
        jsonObject.AddField("PlatType", (int)Singleton<AppConfig>.Instance.channel);

        string data = jsonObject.ToString();
        Debug.LogFormat("[VisitorLoginProxy]Login send data {0}", data);
        Verify(data);
    }
}
