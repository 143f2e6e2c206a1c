/*
 * Picks the HTTP API root and the socket host from the app configuration. A non-empty configured
 * URL overrides every preset; it is read when the class is first used. Otherwise the net pattern,
 * then the channel, selects a constant. GetGateUrl builds on GetBaseUrl.
 */
using UnityEngine;

/// <summary>
/// 服务器配置
/// </summary>
public class NetConfig
{
    // 根地址
    public const string LocalTestBaseUrl = "http://192.168.0.180:62889/api/";
    public const string LocalTTBaseUrl = "http://192.168.0.120:62889/api/";
    public const string LocalWKBaseUrl = "http://192.168.0.250:62889/api/";
    public const string OutBaseUrl = "http://gate.example/api/";
    public const string OutBaseUrl_IOS = "http://203.0.113.10:80/api/";
    public const string OutTestUrl = "http://203.0.113.20/api/";
    /// <summary>
    /// Set from AppConfig.Instance.baseUrl by the static constructor, or later by SetCustomUrl;
    /// null or empty falls back to the pattern checks in GetBaseUrl.
    /// </summary>
    private static string m_customUrl = null;

    static NetConfig()
    {
        // 配置的根地址
        SetCustomUrl(AppConfig.Instance.baseUrl);
    }

    public static void SetCustomUrl(string url)
    {
        m_customUrl = url;
    }

    /// <summary>
    /// 获取根目录地址
    /// </summary>
    public static string GetBaseUrl()
    {
        // Order matters: a custom URL beats any pattern, and the iOS channel is checked only when
        // no local or test pattern matched; for example, an empty custom URL with pattern OutTest
        // returns OutTestUrl.
        if (!string.IsNullOrEmpty(m_customUrl))
            return m_customUrl;

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalTT)
            return LocalTTBaseUrl;

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalTest)
            return LocalTestBaseUrl;

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalWK)
            return LocalWKBaseUrl;

        if (AppConfig.Instance.netPattern == NetGatePattern.OutTest)
            return OutTestUrl;

        if (AppConfig.Instance.channel == Channel.ios)
            return OutBaseUrl_IOS;

        return OutBaseUrl;
    }
    
    /// <summary>
    /// 获取网关地址
    /// </summary>
    public static string GetGateUrl()
    {
        return GetBaseUrl() + "Common/GetVaildServer";
    }

    /// <summary>
    /// 服务器地址
    /// </summary>
    public static bool GetHost(ref string ip, ref int port)
    {
        // Only the local patterns fill the ref arguments; any other pattern returns false and
        // leaves ip and port as they were passed in.
        if (AppConfig.Instance.netPattern == NetGatePattern.LocalMyself)
        {
            ip = "127.0.0.1";
            port = 7000;
            return true;
        }

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalTest)
        {
            ip = "192.168.0.180";
            port = 7000;
            return true;
        }

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalTT)
        {
            ip = "192.168.0.120";
            port = 7000;
            return true;
        }

        if (AppConfig.Instance.netPattern == NetGatePattern.LocalWK)
        {
            ip = "192.168.0.250";
            port = 7001;
            return true;
        }

        return false;
    }
}
