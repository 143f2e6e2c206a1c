/*
 * Reports the current network type from Unity's Application.internetReachability. The properties
 * call the matching methods on every read, so nothing is cached and a change shows on the next
 * access. LAN reachability counts as Wi-Fi and carrier data as data flow. Anything other than
 * NotReachable counts as having a network.
 */
using UnityEngine;

/// <summary>
/// 网络监测
/// </summary>
public class NetworkDetection
{
    /// <summary>
    /// WIFI网络
    /// </summary>
    public static bool isWifi
    {
        get { return IsWifi(); }
    }

    /// <summary>
    /// 数据流量网络
    /// </summary>
    public static bool isDataFlow
    {
        get { return IsDataFlow(); }
    }

    /// <summary>
    /// 拥有网络
    /// </summary>
    public static bool isHaveNetwork
    {
        get { return IsHaveNetwork(); }
    }

    /// <summary>
    /// 是否是Wifi
    /// </summary>
    public static bool IsWifi()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>
    /// 是否是数据流量
    /// </summary>
    public static bool IsDataFlow()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork;
    }

    /// <summary>
    /// 是否是有网络
    /// </summary>
    public static bool IsHaveNetwork()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }
}
