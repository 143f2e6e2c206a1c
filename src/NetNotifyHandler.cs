/*
 * Handles pushes the server sends unasked. Each heartbeat request is answered with an empty
 * heartbeat reply. A disconnect notice logs the user out and drops the connection, then shows a
 * message that loads the loading scene when dismissed. Init is empty; calling it only triggers the
 * static constructor, which registers both listeners.
 */
using PP.Framework.Net;
using UnityEngine;

/// <summary>
/// 协议处理
/// </summary>
public class NetNotifyHandler
{
    static NetNotifyHandler()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<CSProto.S2C_Msg_Heartbeat_Req>(HeartbeatReply);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<CSProto.S2C_Msg_Disconnected_Notify>(DisconnectedNotify);
    }

    public static void Init()
    {

    }
    // 心跳回复
    public static void HeartbeatReply(int cmd, CSProto.S2C_Msg_Heartbeat_Req req)
    {
        var msg = new CSProto.C2S_Msg_Heartbeat_Ret();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
    }

    // 顶号通知
    private static void DisconnectedNotify(int cmd, CSProto.S2C_Msg_Disconnected_Notify notify)
    {
        Debug.Log("在其他地方登录");
        LoginModel.ExitLogin();
        GlobalMonoSingleton<NetManager>.Instance.Disconnect();
        var content = LanguageModel.GetLabel(455);
        MessageBoxHelper.HandleLog(content, null, () =>
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
        });
    }
}
