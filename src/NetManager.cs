/*
 * Wraps a PPSocket connection and routes protocol messages between game code and the server.
 * Outgoing objects are mapped to a command id through ProtoHelper by their type name, encoded and
 * handed to the socket. Incoming packages are popped one per Update and offered first to a Lua
 * hook; if Lua does not consume them, they are decoded and dispatched by reflection to the typed
 * listeners registered for that command id. Socket status changes are deferred through
 * SyncEventHelper before being logged and raised again. Init must run before the other members,
 * since it creates the socket and the listener table.
 */
using CSProto;
using LitJson;
using PP.Network;
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using UnityEngine;
using XLua;

public class NetManager : GlobalMonoSingleton<NetManager>
{
    /// <summary>
    /// Lua hook that sees each received package first, with its command id and raw body. Returning
    /// true means Lua has consumed it, so the C# decode and listener dispatch are skipped, though
    /// OnRcvPkg still fires.
    /// </summary>
    public Func<int, byte[], bool> OnLuaCutRcvPkg;

    /// <summary>
    /// Maps a command id to the combined Action&lt;int,T&gt; for that message type. An entry can
    /// hold null once every handler has been removed, because the key is kept.
    /// </summary>
    private Dictionary<int, Delegate> m_cmdListenerDic;
    private PPSocket m_netClient;

    /// <summary>
    /// Cached so ProcessRcv can find the private generic BroadCast by reflection.
    /// </summary>
    private Type m_thisType;

    // 发送时的消息类型（统计用）
    public event Action<int> OnSendPkg;

    // 收到请求时的消息类型（统计用）
    public event Action<int> OnRcvPkg;

    //NetManager重新连接
    public event Action OnReconnect;

    // 连接通道状态发生变化（连接，断开...）
    public event Action<PP.Framework.Net.SocketStatus> OnSocketStatusChange;

    public NetManager()
        : base()
    {
    }

    // 连接通道状态
    public PP.Framework.Net.SocketStatus socketStatus
    {
        get
        {
            // Reads straight from the socket, so it throws a NullReferenceException before Init
            // has created it.
            return m_netClient.SocketStatus;
        }
    }

    protected override void Init()
    {
        base.Init();

        m_thisType = typeof(NetManager);
        m_cmdListenerDic = new Dictionary<int, Delegate>();

        m_netClient = new PPSocket();
        // Every status change reported by the socket is routed through NetworkChanged.
        m_netClient.OnSocketStatusChange += NetworkChanged;
        // NetworkChanged queues its work through SyncEventHelper, which is added here as a
        // component on this object.
        gameObject.AddComponent<SyncEventHelper>();

        NetDelayHandler.Init();
        NetNotifyHandler.Init();
        NetReconnectHandle.Init();
    }

    protected override void UnInit()
    {
        Disconnect();
    }

    protected override void OnApplicationQuit()
    {
        base.OnApplicationQuit();
        Disconnect();
    }

    public void Disconnect()
    {
        m_netClient.Disconnect();
    }

    public void Connect(string ip, int port)
    {
        Debug.LogFormat("[NetManager] Connect ip : {0}  prot : {1}", ip, port);
        try
        {
            // Exceptions thrown by the socket's Connect are logged and swallowed here, not passed
            // on to the caller.
            m_netClient.Connect(ip, port);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat(e.ToString());
        }
    }

    public void ConnectByDomain(string domainName, int port)
    {
        Debug.LogFormat("[NetManager] Connect Domain : {0}  prot : {1}", domainName, port);

        IPAddress[] ipAddresses = Dns.GetHostAddresses(domainName);

        if (ipAddresses != null && ipAddresses.Length > 0)
        {
            // Only the first resolved address is tried; any other addresses returned by the DNS
            // lookup are ignored.
            Connect(ipAddresses[0].ToString(), port);
        }
        else
        {
            Debug.LogError("域名没有对应的IP");
        }
    }

    public void Reconnect()
    {
        m_netClient.Reconnect();

        // OnReconnect is raised as soon as the socket's Reconnect call returns.
        if (OnReconnect != null)
        { 
            OnReconnect();
        }              
    }

    //网络状态
    public void NetworkChanged(PP.Framework.Net.SocketStatus state, string msg)
    {
        // The status handling runs later from SyncEventHelper's queue rather than inside the
        // socket callback, so state and msg are captured by the closure.
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            // A timeout also matches the failure branch below, so it is disconnected first and
            // then cleared and logged as an error.
            if (state == PP.Framework.Net.SocketStatus.Connect_Timeout)
            {
                //超时，直接断开
                Disconnect();
            }

            // Error, failed, timed-out and closed states clear the socket before listeners hear of
            // them; any other state is only logged.
            if (state == PP.Framework.Net.SocketStatus.Socket_Error ||
                state == PP.Framework.Net.SocketStatus.Connect_Fail ||
                state == PP.Framework.Net.SocketStatus.Connect_Timeout ||
                state == PP.Framework.Net.SocketStatus.Close)
            {
                m_netClient.Clear();
                Debug.LogErrorFormat("[NetManager]NetworkChanged : {0},{1}", state.ToString(), msg);
            }
            else
            {
                Debug.LogFormat("[NetManager]NetworkChanged : {0},{1}", state.ToString(), msg);
            }

            if (OnSocketStatusChange != null)
            {
                // Subscribers receive only the state; the message text goes to the log alone.
                OnSocketStatusChange(state);
            }
        });
    }

    /// <summary>
    /// Invoked by reflection from ProcessRcv, with T set to the decoded message type. A missing key
    /// logs a no-handler error, but a key whose delegate is null after removals is skipped
    /// silently. A throwing handler is logged here and stops the rest of that multicast chain.
    /// </summary>
    private void BroadCast<T>(int cmd, T obj)
    {
        if (m_cmdListenerDic.ContainsKey(cmd))
        {
            try
            {
                var action = m_cmdListenerDic[cmd] as Action<int, T>;
                if (action != null)
                {
                    action(cmd, obj);
                }
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("cmd = {0}/{1} 消息处理出错 {2}:{3}", cmd, (CSProto.S2C_Msg)cmd, e.Message, e.StackTrace);
            }
        }
        else
        {
            Debug.LogErrorFormat("cmd = {0}/{1} 没有消息处理器", cmd, (CSProto.S2C_Msg)cmd);
        }
    }

    public void AddListener<T>(Action<int, T> handle) where T : class
    {
        if (handle == null)
        {
            return;
        }

        try
        {
            string type = typeof(T).ToString();
            // The command id comes from T's full type name; 0 means ProtoHelper knows no command
            // for it, and nothing is registered.
            int cmd = ProtoHelper.GetCmd(type);

            if (cmd != 0)
            {
                // A null entry is inserted first so the cast and combine below also work for the
                // first handler, since combining null with handle gives handle alone.
                if (!m_cmdListenerDic.ContainsKey(cmd))
                {
                    m_cmdListenerDic.Add(cmd, null);
                }

                // Adding the same handler twice makes it run twice for each message.
                m_cmdListenerDic[cmd] = (Action<int, T>) m_cmdListenerDic[cmd] + handle;
            }
            else
            {
                Debug.LogErrorFormat("[NetManager]AddListener cmd is not found !!! handle : {0}", handle.ToString());
            }
        }
        catch (Exception e)
        {
            Debug.LogError(handle.ToString() + " , " + e);
        }
    }

    public void RemoveListener<T>(Action<int, T> handle)
    {
        if (handle == null)
        {
            return;
        }

        try
        {
            string type = typeof(T).ToString();
            int cmd = ProtoHelper.GetCmd(type);
            if (!m_cmdListenerDic.ContainsKey(cmd))
            {
                return;
            }
            // Removing the last handler leaves null under the key instead of deleting it. Later
            // messages for this cmd then reach BroadCast's silent null branch rather than its
            // no-handler error.
            m_cmdListenerDic[cmd] = (Action<int, T>) m_cmdListenerDic[cmd] - handle;
        }
        catch (Exception e)
        {
            Debug.LogError(handle.ToString() + " , " + e);
        }
    }

    //发送通用逻辑
    public void SendPkg(object data)
    {
        // Sends are dropped silently while disconnected; nothing is kept for later.
        if (!m_netClient.IsConnected)
        {
            return;
        }

        var type = data.GetType().ToString();
        int cmd = ProtoHelper.GetCmd(type);
        // A type with no command id is logged as JSON and not sent.
        if (cmd == 0)
        {
            Debug.LogErrorFormat("[NetManager] cmd is invalid !!! data : {0}", JsonMapper.ToJson(data));
            return;
        }

        if (!Singleton<AppConfig>.Instance.isRelease)
        {
            Debug.LogFormat("[NetManager] SendPkg cmd : {0}/{1} , data : {2}", cmd, (CSProto.C2S_Msg)cmd, JsonUtility.ToJson(data));
        }

        // Encoding happens only after the connection and command checks pass; the overload below
        // checks the connection again.
        byte[] bodyData = ProtoHelper.Encode(data);

        SendPkg(cmd, bodyData);
    }

    //发送通用逻辑
    public void SendPkg(int cmd, byte[] data)
    {
        if (!m_netClient.IsConnected)
        {
            return;
        }

        PPPackage pack = new PPPackage();
        // The command id is narrowed to ushort, so ids above 65535 wrap; for example, 65537 goes
        // out as 1.
        pack.Init((ushort)cmd, data);

        m_netClient.Send(pack);

        if (OnSendPkg != null)
        { 
            // Reports the id after the package has been handed to the socket.
            OnSendPkg(cmd);
        }
    }

    /// <summary>
    /// Each frame ticks the socket first and then handles at most one received package, so a burst
    /// of N packages takes N frames to dispatch.
    /// </summary>
    void Update()
    {
        ProcessSend();
        ProcessRcv();
    }

    private void ProcessSend()
    {
        m_netClient.Tick();
    }

    private void ProcessRcv()
    {
        PPPackage pkg = m_netClient.PopPkg();
        if (pkg != null)
        {
            int cmd = pkg.cmd;

            try
            {
                // The Lua hook runs before any decoding, so it can consume packages whose command
                // ids ProtoHelper cannot map.
                if (OnLuaCutRcvPkg != null && OnLuaCutRcvPkg(cmd, pkg.body))
                {
                    Debug.LogFormat("[NetManager] ProcessRcv cmd : {0}, cut by lua!!", cmd);
                }
                else
                {
                    string name = ProtoHelper.GetName(cmd);
                    Type type = ProtoHelper.GetType(cmd);

                    object data = ProtoHelper.Decode(type, pkg.body);
                    if (data == null)
                    {
                        // Undecodable packets are still reported through OnRcvPkg before
                        // returning.
                        if (OnRcvPkg != null)
                        {
                            OnRcvPkg(cmd);
                        }
                        return;
                    }

                    if (!Singleton<AppConfig>.Instance.isRelease)
                    {
                        Debug.LogFormat("[NetManager] ProcessRcv cmd : {0}/{1} , data : {2}", cmd, (CSProto.S2C_Msg)cmd, JsonUtility.ToJson(data));
                    }

                    MethodInfo method = m_thisType.GetMethod("BroadCast", BindingFlags.Instance | BindingFlags.NonPublic);
                    // BroadCast is generic over the message type, which is known only at runtime
                    // from the cmd. It is therefore closed over that type and invoked by
                    // reflection, and the method lookup is repeated for every package.
                    method.MakeGenericMethod(type).Invoke(this, new object[] { cmd, data });
                }
            }
            catch (Exception e)
            {
                // Failures in lookup, decoding or the reflective call are logged, and the package
                // is still counted below.
                Debug.LogError("[NetManager]ProcessRcv " + e.Message + e.StackTrace);
            }

            // Reached for Lua-consumed, dispatched and failed packages alike, so statistics see
            // them all; only the undecodable path returns early, after raising the event itself.
            if (OnRcvPkg != null)
            {
                OnRcvPkg(cmd);
            }
        }
    }
}
