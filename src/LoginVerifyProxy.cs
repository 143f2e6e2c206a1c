/*
 * Maps each distribution channel and login type to a server verification path, posts the login
 * body there, and converts the JSON reply into the success flag, error, account and password that
 * the caller receives. LoginVerify resolves the URL through LoginVerifyConfig and hands off to
 * VerifyLogin. VerifyLogin performs the HTTP request and invokes the callback from the request's
 * completion handler.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoginVerifyConfig
{
    /// <summary>
    /// Holds relative paths per channel, indexed by the integer login type. Channels with a single
    /// entry resolve only index 0.
    /// </summary>
    public static Dictionary<Channel, string[]> ChannelVerifyUrl;

    /// <summary>
    /// The static constructor runs once before the class is first used, so the table is complete
    /// before any lookup.
    /// </summary>
    static LoginVerifyConfig()
    {
        Dictionary<Channel, string[]> dic = new Dictionary<Channel, string[]>();
        dic.Add(Channel.bdduoku, new string[] { "baidu/login/18" });
        dic.Add(Channel.bdphone, new string[] { "baidu/login/17" });
        dic.Add(Channel.bilibili, new string[] { "bilibili/login" });
        dic.Add(Channel.coolpad, new string[] { "coolpad/login" });
        dic.Add(Channel.ios, new string[] {
            "",
            "qq/login",
            "wechat/login",
            "visitors/login",
        });
        dic.Add(Channel.jrtt, new string[] { "jrtt/login" });
        dic.Add(Channel.lenovo, new string[] { "lenovo/login" });
        dic.Add(Channel.meitu, new string[] { "meitu/login" });
        dic.Add(Channel.mz, new string[] { "meizu/login" });
        dic.Add(Channel.nubia, new string[] { "nubia/login" });
        dic.Add(Channel.official, new string[] {
            "",
            "official/qqlogin",
            "official/wechatlogin",
            "official/guestlogin",
        });
        dic.Add(Channel.oppo, new string[] { "oppo/login" });
        dic.Add(Channel.taptap, new string[] {
            "",
            "qq/login",
            "wechat/login",
            "visitors/login",
            "sms/login",
        });
        dic.Add(Channel.uc, new string[] {
            "",
            "uc/qqlogin",
            "uc/wechatlogin",
        });
        dic.Add(Channel.vivo, new string[] { "vivo/login" });
        dic.Add(Channel.xiaomi, new string[] { "mi/login" });
        dic.Add(Channel.yyb, new string[] {
            "",
            "myapp/qqlogin",
            "myapp/wechatlogin",
            "myapp/guestlogin",
        });
        dic.Add(Channel._360, new string[] { "360/login" });
        dic.Add(Channel._4399, new string[] { "4399/login" });

        ChannelVerifyUrl = dic;
    }

    public static string GetVerifyUrl(Channel channel, int loginType)
    {
        // An unknown channel yields an empty string rather than an exception. A known channel with
        // a loginType beyond its array length throws IndexOutOfRangeException. For example, taptap
        // with loginType 4 gives the base URL plus "sms/login".
        if (ChannelVerifyUrl.ContainsKey(channel))
        {
            string[] suburl = ChannelVerifyUrl[channel];
            return NetConfig.GetBaseUrl() + suburl[loginType];
        }
        return string.Empty;
    }
}

/// <summary>
/// JsonUtility fills these public fields by matching JSON keys to field names, so the server's
/// reply keys must match exactly. Absent keys leave the defaults, false and null.
/// </summary>
[Serializable]
public class VerifyJsonData
{
    public bool bSucc;
    public string ErrorMsg;
    public string Account;
    public string Password;
}

public class LoginVerifyProxy
{
    public static void LoginVerify(Channel channel, int loginType, string postData, Action <bool, string, string, string> callback)
    {
        string url = LoginVerifyConfig.GetVerifyUrl(channel, loginType);
        VerifyLogin(url, postData, callback);
    }

    public static void VerifyLogin(string url, string postData, Action<bool, string, string, string> callback)
    {
        Debug.Log("[LoginVerifyProxy]VerifyLogin校验登录");

        HttpRequest http = new HttpRequest();
        http.Request(url, postData, (string data, string err) =>
        {
            // A non-empty error takes precedence over any body: the callback receives false, the
            // error text, and null for account and password.
            if (string.IsNullOrEmpty(err) == false)
            {
                if (callback != null)
                    callback(false, err, null, null);
            }
            else
            {
                VerifyJsonData jsonData = JsonUtility.FromJson<VerifyJsonData>(data);
                // A null callback is tolerated on both paths, and the request still runs.
                if (callback != null)
                    callback(jsonData.bSucc, jsonData.ErrorMsg, jsonData.Account, jsonData.Password);
            }
        });
    }
}
