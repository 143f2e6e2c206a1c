// Stand-in for the game server: the game's TCP protocol (its own framing and CSProto classes) and its HTTP endpoints, on loopback.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using CSProto;
using PP.Network;
using PP.Util;
using ProtoBuf;

public partial class GameServerHost
{
    private const int HeartbeatInterval = 10000;

    private class Client
    {
        public Socket socket;
        public PlayerRecord player = new PlayerRecord();
    }

    private int m_tcpPort;
    private TcpListener m_listener;
    private HttpListener m_http;
    private Timer m_heartbeat;
    private List<Client> m_clients = new List<Client>();
    private Dictionary<string, PlayerRecord> m_players = new Dictionary<string, PlayerRecord>();
    private int m_lastRoleId = 1000;

    /// <summary>
    /// HTTP path under /api/ -> handler of the request body, giving the reply body.
    /// </summary>
    private Dictionary<string, Func<string, string>> m_httpHandlers;

    private GameServerHost(int tcpPort, int httpPort)
    {
        m_tcpPort = tcpPort;
        m_httpHandlers = new Dictionary<string, Func<string, string>>
        {
            { "Common/GetVaildServer", body => "{\"IpAdress\":\"127.0.0.1\",\"Port\":" + m_tcpPort + "}" },
            { "Version/GetVersionInfo", body => UpdateSite.VersionInfo(body, "http://127.0.0.1:" + httpPort + "/api/") },
            { "Common/GetNotice", UpdateSite.Notice },
            { "official/guestlogin", UpdateSite.GuestLogin },
        };
    }

    public static GameServerHost Start(int tcpPort = 7000, int httpPort = 7080)
    {
        GameServerHost host = new GameServerHost(tcpPort, httpPort);
        host.m_listener = new TcpListener(IPAddress.Loopback, tcpPort);
        host.m_listener.Start();
        host.m_http = new HttpListener();
        host.m_http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/api/");
        host.m_http.Start();
        new Thread(host.AcceptLoop) { IsBackground = true }.Start();
        new Thread(host.HttpLoop) { IsBackground = true }.Start();
        host.m_heartbeat = new Timer(_ => host.SendHeartbeat(), null, HeartbeatInterval, HeartbeatInterval);
        Console.WriteLine("[GameServer] tcp 127.0.0.1:{0}, http 127.0.0.1:{1}", tcpPort, httpPort);
        return host;
    }

    /// <summary>
    /// Stops listening and drops every connection.
    /// </summary>
    public void Stop()
    {
        m_heartbeat.Dispose();
        m_listener.Stop();
        m_http.Close();
        lock (m_clients)
        {
            foreach (Client client in m_clients)
                client.socket.Close();
            m_clients.Clear();
        }
    }

    private void AcceptLoop()
    {
        try
        {
            while (true)
            {
                Client client = new Client { socket = m_listener.AcceptSocket() };
                lock (m_clients)
                    m_clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }
        catch (SocketException)
        {
        }
    }

    private void Serve(Client client)
    {
        PPStickPackage stick = new PPStickPackage();
        ByteArray received = new ByteArray();
        byte[] buffer = new byte[4096];
        try
        {
            int count;
            while ((count = client.socket.Receive(buffer)) > 0)
            {
                byte[] bytes = new byte[count];
                Array.Copy(buffer, bytes, count);
                received.Insert(received.Length, bytes);
                stick.Unpack(received, frame =>
                {
                    PPPackage pkg = new PPPackage();
                    pkg.Init(frame);
                    object req = ProtoHelper.Decode(ProtoHelper.GetType(pkg.cmd), pkg.body);
                    object ret = Answer(client, req);
                    if (ret != null)
                        Send(client, ret);
                });
            }
        }
        catch (Exception e)
        {
            if (!(e is SocketException || e is ObjectDisposedException))
                Console.WriteLine("[GameServer] " + e);
        }
        lock (m_clients)
            m_clients.Remove(client);
        client.socket.Close();
    }

    private void Send(Client client, object msg)
    {
        PPPackage pkg = new PPPackage();
        pkg.Init((ushort)ProtoHelper.GetCmd(msg.GetType().ToString()), ProtoHelper.Encode(msg));
        ByteArray source = new ByteArray();
        source.Insert(0, pkg.ToBytes());
        new PPStickPackage().Pack(source, frame =>
        {
            lock (client)
                client.socket.Send(frame);
        });
    }

    private void SendHeartbeat()
    {
        lock (m_clients)
        {
            foreach (Client client in m_clients)
            {
                try
                {
                    Send(client, new S2C_Msg_Heartbeat_Req());
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                }
            }
        }
    }

    /// <summary>
    /// C2S_Msg_X_Req gets S2C_Msg_X_Ret with bSucc (and any other ...Succ flag) true; each other field of the reply is taken by name from the
    /// request, else from the player record ("X.Field", then "Field"), and a message field left empty gets an empty message. Then the
    /// request's own method On(Client, C2S_Msg_X_Req, S2C_Msg_X_Ret), where there is one, changes the record and the reply; where it
    /// throws a Refusal (before it changes the record) every ...Succ flag is false and ErrorMsg gives the reason.
    /// </summary>
    private object Answer(Client client, object req)
    {
        string name = req.GetType().Name;
        Console.WriteLine("[GameServer] {0}", name);
        if (!name.EndsWith("_Req"))
            return null;
        string msg = name.Substring(8, name.Length - 12);
        Type retType = req.GetType().Assembly.GetType("CSProto.S2C_Msg_" + msg + "_Ret");
        if (retType == null)
            return null;

        lock (m_players)
        {
            FieldInfo account = req.GetType().GetField("Account");
            if (account != null)
            {
                string key = (string)account.GetValue(req) ?? "";
                if (!m_players.TryGetValue(key, out client.player))
                    m_players[key] = client.player = new PlayerRecord { Account = key };
            }
            PlayerRecord player = client.player;
            C2S_Msg_CreateNewRole_Req create = req as C2S_Msg_CreateNewRole_Req;
            if (create != null)
            {
                player.RoleID = ++m_lastRoleId;
                player.Name = create.Name;
                player.bMan = create.bMan;
            }
            foreach (FieldInfo field in req.GetType().GetFields())
            {
                if (typeof(IList).IsAssignableFrom(field.FieldType) && field.GetValue(req) != null)
                    player.Items[field.Name] = field.GetValue(req);
            }

            object ret = Activator.CreateInstance(retType);
            foreach (FieldInfo field in retType.GetFields())
            {
                object value = field.Name.EndsWith("Succ") ? true : Find(req, field.Name, field.FieldType) ?? player.Get(msg + "." + field.Name, field.FieldType)
                    ?? Find(player, field.Name, field.FieldType) ?? player.Get(field.Name, field.FieldType);
                if (value == null && player.Items.ContainsKey(field.Name) && field.FieldType.IsInstanceOfType(player.Items[field.Name]))
                    value = player.Items[field.Name];
                if (value == null && field.FieldType.IsDefined(typeof(ProtoContractAttribute), false))
                    value = Activator.CreateInstance(field.FieldType);
                // A map (an empty one doesn't reach the game) gives each id of the request's lists the record's count.
                if (value == null && typeof(IDictionary).IsAssignableFrom(field.FieldType))
                {
                    IDictionary map = (IDictionary)Activator.CreateInstance(field.FieldType);
                    Type count = field.FieldType.GetGenericArguments()[1];
                    foreach (FieldInfo list in req.GetType().GetFields())
                        if (list.GetValue(req) is IList ids)
                            foreach (object id in ids)
                                map[id] = count == typeof(int) && id is int ? player.Count((int)id) : Activator.CreateInstance(count);
                    value = map;
                }
                if (value != null)
                    field.SetValue(ret, value);
            }
            MethodInfo on = GetType().GetMethod("On", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Client), req.GetType(), retType }, null);
            if (on != null)
            {
                try
                {
                    on.Invoke(this, new[] { client, req, ret });
                }
                catch (TargetInvocationException e) when (e.InnerException is Refusal)
                {
                    foreach (FieldInfo field in retType.GetFields())
                    {
                        if (field.Name.EndsWith("Succ"))
                            field.SetValue(ret, false);
                        else if (field.Name == "ErrorMsg")
                            field.SetValue(ret, e.InnerException.Message);
                    }
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// A request the record can't meet (a wrong password, a taken account, a price above what it holds).
    /// </summary>
    public class Refusal : Exception
    {
        public Refusal(string reason) : base(reason)
        {
        }
    }

    /// <summary>
    /// The source's field or property of that name (any case) and type, else null.
    /// </summary>
    private static object Find(object source, string name, Type type)
    {
        foreach (FieldInfo field in source.GetType().GetFields())
        {
            if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase) && type.IsAssignableFrom(field.FieldType))
                return field.GetValue(source);
        }
        foreach (PropertyInfo property in source.GetType().GetProperties())
        {
            if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase) && type.IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                return property.GetValue(source);
        }
        return null;
    }

    private void HttpLoop()
    {
        try
        {
            while (true)
            {
                HttpListenerContext context = m_http.GetContext();
                string path = context.Request.Url.AbsolutePath.Substring("/api/".Length);
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                Func<string, string> handler;
                byte[] reply = new byte[0];
                if (m_httpHandlers.TryGetValue(path, out handler))
                    reply = Encoding.UTF8.GetBytes(handler(body));
                else if (!UpdateSite.Files.TryGetValue(path, out reply))
                {
                    reply = new byte[0];
                    context.Response.StatusCode = 404;
                }
                Console.WriteLine("[GameServer] http {0} {1}", path, context.Response.StatusCode);
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }
        catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
        {
        }
    }
}
