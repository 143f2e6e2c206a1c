/*
 * Runs one asynchronous TCP client. Connect starts the connect, and OnConnectCallback posts a
 * 4-byte head receive into recvHead. OnReceive uses that head's length to cut packages out of
 * bigRecvBytes, copies each into recvedBytes under obj_lock_getPkg and hands it to pkgHandler.
 * Send serializes a NetPackage and starts an asynchronous send. Every state change goes through
 * ChangeNetworkState, which closes the socket on Connecting, Disconnected and Shutdown, reports to
 * netStateHandler and Lua, and ignores all calls once Shutdown is stored.
 */
using System;
using System.IO;
using System.Net.Sockets;
using PP.Util;

namespace PP.Network.Core
{
    //挂接在socket上必须要有两方面的信息，一个是头包，初始化长度=sizeof(NetHeader.bodyLength);--第一次Recv
    //接着是parseHead,解析出实际包的长度--第一次clientCallBack后--第二次Recv
    //接收到实际的body内容最后交给Socket举行解析--第二次clientCallBack
    public class SocketNet
    {
        private string host;
        private int port;
        private Socket clientSocket;

        /// <summary>
        /// Shutdown is terminal: ChangeNetworkState returns at once while this field holds it.
        /// </summary>
        private NetWorkState netWorkState = NetWorkState.Disconnected;
        /// <summary>
        /// Guards writes into recvedBytes made from receive callbacks, which the Begin/End pattern
        /// runs on pool threads.
        /// </summary>
        private object obj_lock_getPkg = new object();

        private Action<NetPackage> pkgHandler = null;
        private Action<NetWorkState> netStateHandler = null;

        /// <summary>
        /// Holds stream bytes waiting to be split into packages. OnReceive stops a connection whose
        /// total would pass 64 MiB.
        /// </summary>
        private ByteArray bigRecvBytes;
        /// <summary>
        /// Holds a re-serialized copy of every package parsed, always written under
        /// obj_lock_getPkg.
        /// </summary>
        private ByteArray recvedBytes;

        private byte[] recvBytes;
        /// <summary>
        /// Receive target for each head. Init fixes its length at HEAD_LENGTH.
        /// </summary>
        private byte[] recvHead;

        public SocketNet(string host, int port, Action<NetPackage> pkg_handler, Action<NetWorkState> net_state_handler = null)
        {
            Init(host, port, pkg_handler, net_state_handler);
        }

        public void Init(string host, int port, Action<NetPackage> pkgHandler, Action<NetWorkState> net_state_handler = null)
        {
            this.host = host;
            this.port = port;
            this.pkgHandler = pkgHandler;
            this.netStateHandler = net_state_handler;

            this.bigRecvBytes = new ByteArray();
            this.recvedBytes = new ByteArray();

            this.recvHead = new byte[NetPackageHead.HEAD_LENGTH];
        }

        /// <summary>
        /// Only closes the socket. The stored state and the handlers are left as they are.
        /// </summary>
        public void UnInit()
        {
            this.CloseSocket();
        }

        public void Connect()
        {
            // Outside the Shutdown state, reporting Connecting closes any open socket first, so
            // the guard below mainly rejects a null host or a negative port.
            this.ChangeNetworkState(NetWorkState.Connecting);

            if (this.clientSocket != null || this.host == null || this.port < 0)
            {
                DebugUtil.LogError("this.clientSocket != null || this.host == null || this.port < 0");
                return;
            }

            try
            {
                this.clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Completion arrives in OnConnectCallback. Only failures in creating the socket or
                // in starting this call reach the catch below.
                this.clientSocket.BeginConnect(this.host, this.port, this.OnConnectCallback, this.clientSocket);
                HeartTick.Instance.Start();
            }
            catch (System.Exception e)
            {
                PublicFun.ShowTipUIPanel("小朋友，你网络好像编程结巴了\n<color=#ff0000ff>Socket创建出错了！！</color>");
                DebugUtil.LogError("Socket创建出错了！！ error:%s", e);
                // CloseSocket alone leaves the stored state at Connecting.
                this.CloseSocket();
            }
        }

        private void OnConnectCallback(IAsyncResult ar)
        {
            try
            {
                this.clientSocket.EndConnect(ar);
                // The first receive asks for exactly HEAD_LENGTH bytes. It is posted before
                // Connected is reported, so a failure in posting it also reports Disconnected.
                this.clientSocket.BeginReceive(this.recvHead, 0, NetPackageHead.HEAD_LENGTH, 0, this.OnReceive, null);
            }
            catch (System.Exception e)
            {
                this.ChangeNetworkState(NetWorkState.Disconnected);
                DebugUtil.LogError(e);
                return;
            }
            this.ChangeNetworkState(NetWorkState.Connected);
            HeartTick.Instance.Start();
            PublicFun.HideTipUIPanel();
        }

        /// <summary>
        /// Runs on each completed receive. It loops once per package for as long as bigRecvBytes
        /// holds the body length named by recvHead.
        /// </summary>
        private void OnReceive(IAsyncResult ar)
        {
            int length;
            try
            {
                length = this.clientSocket.EndReceive(ar);
            }
            catch (System.Exception e)
            {
                this.ChangeNetworkState(NetWorkState.Disconnected);
                DebugUtil.LogError(e);
                return;
            }
            // A receive of zero bytes means the peer closed the stream.
            if (length <= 0)
            {
                this.ChangeNetworkState(NetWorkState.Disconnected);
                return;
            }

            //通过最大容量
            if (this.bigRecvBytes.Length + length > 64 * 1024 * 1024)
            {
                this.ChangeNetworkState(NetWorkState.Shutdown);
                return;
            }

            NetPackageHead head = new NetPackageHead();
            while (true)
            {
                head.bodyLength = BitPkgTools.BytesToUshort(this.recvHead, 0);
                // bodyLength counts the command, so the body is 2 bytes shorter: a head announcing
                // 10 needs 8 body bytes.
                int needReceiveLen = head.bodyLength - NetPackageHead.CMD_SIZE;

                // Too few buffered bytes ends this callback, and parsing resumes on a later
                // OnReceive.
                if (this.bigRecvBytes.Length < needReceiveLen)
                    break;

                head.bodyLength = BitPkgTools.BytesToUshort(this.recvHead, 0);
                head.cmd = BitPkgTools.BytesToUshort(this.recvHead, 0 + NetPackageHead.BODY_LENGTH_SIZE);
                // HEAD_LENGTH bytes are dropped from the front of the buffer, then the body is
                // read and removed as a separate step.
                this.bigRecvBytes.RemoveBegin(NetPackageHead.BODY_LENGTH_SIZE + NetPackageHead.CMD_SIZE);
                this.recvBytes = this.bigRecvBytes.ReadBuff(needReceiveLen, false);
                this.bigRecvBytes.RemoveBegin(needReceiveLen);

                NetPackage pkg = new NetPackage();
                pkg.InitHead(this.recvHead);
                pkg.body = this.recvBytes;

                // Only this write is locked. The handler below runs outside the lock.
                lock (this.obj_lock_getPkg)
                    this.recvedBytes.Write(pkg.ToBytes());

                // A new head receive is posted for each package parsed, before its handler runs.
                this.clientSocket.BeginReceive(this.recvHead, 0, NetPackageHead.HEAD_LENGTH, 0, this.OnReceive, null);

                if (this.pkgHandler != null)
                    this.pkgHandler(pkg);
                else
                {
                    DebugUtil.LogError("this.pkgHandler == null!!");
                    // A missing handler ends the loop without calling App._EvEverGetData.
                    return;
                }
                App._EvEverGetData();
            }
        }

        /// <summary>
        /// Locks on the instance itself, not on obj_lock_getPkg. Socket.Shutdown is only called on
        /// a connected socket, while Close runs whenever a socket exists.
        /// </summary>
        private void CloseSocket()
        {
            lock (this)
            {
                if (this.clientSocket == null)
                    return;

                if (this.clientSocket.Connected)
                    this.clientSocket.Shutdown(SocketShutdown.Both);

                this.clientSocket.Close();
                this.clientSocket = null;
            }
        }

        /// <summary>
        /// With isChange false the socket is still closed, or the reconnect message still sent, but
        /// netWorkState stays unchanged and no one is notified.
        /// </summary>
        private void ChangeNetworkState(NetWorkState state, bool isChange = true)
        {
            if (this.netWorkState == NetWorkState.Shutdown)
                return;

            // Connecting, Disconnected and Shutdown each close the socket. Any other state sends
            // C_DE_SERVER_HB_BACK through App.Send, and only when coming from Disconnected.
            if (state == NetWorkState.Shutdown)
                this.CloseSocket();
            else if (state == NetWorkState.Connecting)
                this.CloseSocket();
            else if (state == NetWorkState.Disconnected)
                this.CloseSocket();
            else if (this.netWorkState == NetWorkState.Disconnected)
                App.Send(ConstCommand.C_DE_SERVER_HB_BACK, "ALREADY GET CONNECTED");

            if (!isChange)
                return;

            this.netWorkState = state;
            // Both branches call the handler, so every stored state reaches netStateHandler when
            // it is set.
            if (netStateHandler != null && state == NetWorkState.Disconnected)
                netStateHandler(state);
            else if (this.netStateHandler != null)
                netStateHandler(state);

            // Lua's OnNetConnected receives every stored state, not only Connected.
            LuaServerManager.Instance.CallFunction("OnNetConnected", this.netWorkState);

        }

        public void Send(NetPackage pkg)
        {
            // Serialized outside the try, so an exception from ToBytes reaches the caller instead
            // of changing the state.
            byte[] bodyBytes = pkg.ToBytes();

            try
            {
                if (this.clientSocket == null || this.clientSocket.Connected == false)
                {
                    this.ChangeNetworkState(NetWorkState.Disconnected);
                    return;
                }

                if (bodyBytes != null)
                    this.clientSocket.BeginSend(bodyBytes, 0, bodyBytes.Length, 0, this.OnSendCallback, null);
                else
                {
                    this.ChangeNetworkState(NetWorkState.Disconnected);
                    DebugUtil.LogError("SocketNet.Send is error bodyBytes == null");
                }
            }
            catch (System.Exception e)
            {
                this.ChangeNetworkState(NetWorkState.Disconnected);
                DebugUtil.LogError(e);
                return;
            }

            // Reached on every path except the early return and the catch, so Connected is
            // reported once the send has only been started.
            this.ChangeNetworkState(NetWorkState.Connected);
        }

        private void OnSendCallback(IAsyncResult ar)
        {
            // Send errors surface here, after Send has already reported Connected, and report
            // Disconnected.
            try
            {
                this.clientSocket.EndSend(ar);
            }
            catch (System.Exception e)
            {
                this.ChangeNetworkState(NetWorkState.Disconnected);
                DebugUtil.LogError(e);
            }
        }

        public NetWorkState GetNetworkState()
        {
            return this.netWorkState;
        }
    }
}
