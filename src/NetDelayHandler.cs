/*
 * Shows a blocking mask while a request is outstanding: each send and each reconnect opens it, and
 * each receive closes it, except sent command 10000 and received command 20000. Calling Init runs
 * the static constructor, which subscribes to the NetManager events.
 */
using PP.Framework.Net;
using UnityEngine;

/// <summary>
/// 统一处理联网
/// </summary>
public class NetDelayHandler
{
    static NetDelayHandler()
    {
        GlobalMonoSingleton<NetManager>.Instance.OnSendPkg += SendPkg;
        GlobalMonoSingleton<NetManager>.Instance.OnRcvPkg += RcvPkg;
        GlobalMonoSingleton<NetManager>.Instance.OnReconnect += Reconnect;
    }

    public static void Init()
    {
        MaskUIHelper.ClearClose();
    }

    static void SendPkg(int cmd)
    {
        if (cmd == 10000)
            return;

        MaskUIHelper.Open();
    }

    static void RcvPkg(int cmd)
    {
        if (cmd == 20000)
            return;

        MaskUIHelper.Close();
    }

    static void Reconnect()
    {
        MaskUIHelper.Open();
    }
}
