/*
 * Reacts to NetManager socket status changes while the user is logged in. A closed socket asks the
 * user to log out and reload. A failed connect or socket error offers a reconnect after a delay. A
 * new connection clears the request mask and logs in again. Init only triggers the subscribing
 * static constructor.
 */
using PP.Framework.Net;
using UnityEngine;

/// <summary>
/// 断线重连处理
/// </summary>
public class NetReconnectHandle
{
    static NetReconnectHandle()
    {
        GlobalMonoSingleton<NetManager>.Instance.OnSocketStatusChange += NetworkChanged;
    }

    public static void Init()
    {

    }

    private static void NetworkChanged(SocketStatus state)
    {
        if (state == SocketStatus.Close)
        {
            OnSocketDisconnected();
        }
        else if (state == SocketStatus.Connected)
        {
            OnSocketConnected();
        }
        else if (state == SocketStatus.Connect_Fail)
        {
            OnSocketInvalid();
        }
        else if (state == SocketStatus.Socket_Error)
        {
            OnSocketErr();
        }
    }

    private static void OnSocketDisconnected()
    {
        // Each handler does nothing when not logged in, so a drop before or during login shows no
        // dialog.
        if (LoginModel.IsLogin())
        {
            BuglyHelper.PostBugAttackedStack("[NetReconnectHandle]OnSocketDisconnected");
            var content = LanguageModel.GetLabel(342);
            MessageBoxHelper.HandleErr(content, null, () =>
            {
                LoginModel.ExitLogin();
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
            });
        }

    }

    private static void OnSocketConnected()
    {
        // Clears any mask left open by a reconnect or an unanswered send before logging in again.
        NetDelayHandler.Init();
        if (LoginModel.IsLogin())
            LoginModel.Relogin();
    }

    private static void OnSocketErr()
    {
        if (LoginModel.IsLogin())
        {
            BuglyHelper.PostBugAttackedStack("[NetReconnectHandle]OnSocketErr");
            // The value 3 is passed to HandleErrDelay along with the retry callback; Reconnect
            // runs only when that callback fires.
            MessageBoxHelper.HandleErrDelay(LanguageModel.GetLabel(376), null, () =>
            {
                Debug.Log("尝试重连!!!");
                GlobalMonoSingleton<NetManager>.Instance.Reconnect();
            }, 3);
        }
    }

    private static void OnSocketInvalid()
    {
        if (LoginModel.IsLogin())
        {
            MessageBoxHelper.HandleErrDelay(LanguageModel.GetLabel(456), null, () =>
            {
                Debug.Log("尝试重连!!!");
                GlobalMonoSingleton<NetManager>.Instance.Reconnect();
            }, 3);
        }
    }
}
