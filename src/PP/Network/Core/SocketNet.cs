/*
 * Runs one TCP connection to a fixed IP and port with asynchronous .NET socket calls, framing
 * incoming bytes into NetPackage objects. Init stores the endpoint and callbacks. Connect replaces
 * any earlier socket, reports each state change once through NetworkChanged, and on success starts
 * a receive loop. The loop reads a HEAD_LENGTH head, builds a package whose body size comes from
 * that head, reads the body, hands the package to the process callback and starts over. Callbacks
 * run from socket completions, which may be on a thread other than the caller's.
 */
using System.Net;
using System.Net.Sockets;
using System;


namespace PP.Network.Core
{
    public class SocketNet
    {
        //Socket对象
        Socket m_socket = null;

        /// <summary>
        /// Last reported state; written only by NetworkChanged, and CLOSED after Init.
        /// </summary>
        private NetWorkState m_networkStatus;
        private RecvObject m_recvObj;

        //IP地址
        string m_ip = string.Empty;

        //端口
        int m_port;

        //处理回调
        Action<NetPackage> m_processCallback;

        //网络状态 回调
        Action<NetWorkState> m_networkChangeCallback;



        public SocketNet(string ip, int port, Action<NetPackage> processor, Action<NetWorkState> network = null)
        {
            Init(ip, port, processor, network);
        }


        public void Init(string ip, int port, Action<NetPackage> processor, Action<NetWorkState> network = null)
        {
            m_ip = ip;

            m_port = port;

            m_processCallback = processor;

            m_networkChangeCallback = network;

            m_networkStatus = NetWorkState.CLOSED;
        }

        /// <summary>
        /// The callbacks are cleared before CloseSocket, so the CLOSED state it reports reaches no
        /// listener.
        /// </summary>
        public void UnInit()
        {
            m_ip = string.Empty;
            m_port = 0;
            m_processCallback = null;
            m_networkChangeCallback = null;
            CloseSocket();
        }

        /// <summary>
        /// Shutdown and Close run only on a connected socket. CLOSED is still reported and the
        /// reference dropped whenever a socket existed; with no socket, nothing is reported.
        /// </summary>
        private void CloseSocket()
        {
            if (m_socket != null)
            {
                try
                {
                    if (m_socket.Connected)
                    {
                        m_socket.Shutdown(SocketShutdown.Both);
                        m_socket.Close();
                    }
                }
                catch (SocketException err)
                {
                    UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
                }


                NetworkChanged(NetWorkState.CLOSED);
                m_socket = null;
            }
        }


        public void Connect()
        {

            // With no endpoint set, for example after UnInit, Connect does nothing and reports
            // nothing.
            if (m_ip == string.Empty || m_port == 0)
            {
                return;
            }

            // Dropping the old socket first makes its pending receive callbacks fail the socket ==
            // m_socket check and stop.
            CloseSocket();

            NetworkChanged(NetWorkState.CONNECTING);

            try
            {
                IPAddress ipAddress = IPAddress.Parse(m_ip);
                m_socket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint point = new IPEndPoint(ipAddress, m_port);
                m_socket.BeginConnect(point, (result) =>
                {
                    Socket handler = (Socket)result.AsyncState;
                    try
                    {
                        handler.EndConnect(result);
                        NetworkChanged(NetWorkState.CONNECTED);
                        Receive(handler);
                    }
                    catch (SocketException err)
                    {
                        NetworkChanged(NetWorkState.ERROR);
                        UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
                    }

                }, m_socket);
            }
            catch (SocketException err)
            {
                // A synchronous failure is reported as INVALID, while a failure finishing the
                // connect inside the callback is reported as ERROR.
                NetworkChanged(NetWorkState.INVALID);
                UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
            }
        }

        public NetWorkState GetNetworkState()
        {
            return m_networkStatus;
        }

        private void NetworkChanged(NetWorkState status)
        {
            UnityEngine.Debug.LogWarning("[SocketNet] NetWorkChanged!" + status.ToString());

            // The log line is written on every call, but state and callback change only when the
            // status differs, so repeated ERROR reports notify listeners once.
            if (m_networkStatus == status)
                return;

            m_networkStatus = status;
            m_networkChangeCallback?.Invoke(status);
        }


        public void Send(NetPackage pkg)
        {
            try
            {
                // Sends the whole serialized package in one asynchronous call; failures, whether
                // synchronous or in SendCallback, are reported as ERROR.
                Byte[] sendBytes = pkg.ToBytes();
                m_socket.BeginSend(sendBytes, 0, sendBytes.Length, 0, new AsyncCallback(SendCallback), m_socket);
            }
            catch (SocketException err)
            {
                UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
                NetworkChanged(NetWorkState.ERROR);
            }
        }

        private void SendCallback(IAsyncResult asyncSend)
        {
            var socket = (Socket)asyncSend.AsyncState;
            try
            {
                socket.EndSend(asyncSend);
            }
            catch (SocketException err)
            {
                UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
                NetworkChanged(NetWorkState.ERROR);
            }
        }


        private void Receive(Socket socket)
        {
            try
            {
                // A fresh RecvObject starts in RECV_HEAD, the enum default, with a zero count, so
                // each connection begins at a package boundary.
                m_recvObj = new RecvObject();
                m_recvObj.socket = socket;
                socket.BeginReceive(m_recvObj.pkgHeadBuffer, 0, NetPackageHead.HEAD_LENGTH, SocketFlags.None, new AsyncCallback(ReceiveCallback), m_recvObj);
            }
            catch (SocketException err)
            {
                UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
                NetworkChanged(NetWorkState.ERROR);
            }
        }


        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                var recvObj = (RecvObject)ar.AsyncState;
                var socket = recvObj.socket;
                // Completions from a socket that Connect or CloseSocket has since replaced are
                // dropped without posting further reads.
                if (socket == m_socket)
                {
                    int readLen = socket.EndReceive(ar);

                    if (readLen > 0)
                    {
                        // pkgBufferSize counts head and body bytes of the current package
                        // together; for example, a package with a 10-byte body is complete at
                        // HEAD_LENGTH + 10.
                        recvObj.pkgBufferSize += readLen;
                        if (recvObj.pkgBufferSize == NetPackageHead.HEAD_LENGTH)
                        {
                            recvObj.status = SessionStatus.RECV_BODY;
                            recvObj.netPkg = new NetPackage();
                            recvObj.netPkg.InitHead(recvObj.pkgHeadBuffer);
                        }
                        // This check follows the head step directly, so a package with an empty
                        // body is dispatched as soon as its head is complete.
                        if (recvObj.netPkg != null && recvObj.pkgBufferSize == NetPackageHead.HEAD_LENGTH + recvObj.netPkg.body.Length)
                        {
                            m_processCallback?.Invoke(recvObj.netPkg);
                            // Reset returns to RECV_HEAD with a zero count, so the following
                            // ProcessRecv reads the next head; the head buffer is reused and
                            // overwritten.
                            recvObj.Reset();
                        }

                        ProcessRecv(socket, recvObj);
                    }
                    else if (readLen == 0)
                    {
                        // A zero-byte read means the peer closed the stream; no further read is
                        // posted, which ends the loop.
                        NetworkChanged(NetWorkState.DISCONNECTED);
                        UnityEngine.Debug.Log("[SocketNet]ReceiveCallback 服务器主动关闭");
                    }
                }
            }
            catch (SocketException err)
            {
                NetworkChanged(NetWorkState.ERROR);
                UnityEngine.Debug.LogError((int)err.SocketErrorCode + err.Message + ",trace=" + err.StackTrace);
            }
        }



        private void ProcessRecv(Socket socket, RecvObject recvObj)
        {
            if (recvObj.status == SessionStatus.RECV_HEAD)
            {
                // Reads only the missing head bytes at the current offset, so a head split across
                // several reads is joined in place.
                socket.BeginReceive(recvObj.pkgHeadBuffer, recvObj.pkgBufferSize, NetPackageHead.HEAD_LENGTH - recvObj.pkgBufferSize, 0, new AsyncCallback(ReceiveCallback), recvObj);
            }
            else if (recvObj.status == SessionStatus.RECV_BODY)
            {
                // The body offset is the count minus HEAD_LENGTH and the length is whatever
                // remains; for example, with a 10-byte body and 4 bytes received, it reads 6 bytes
                // at offset 4.
                socket.BeginReceive(recvObj.netPkg.body, recvObj.pkgBufferSize - NetPackageHead.HEAD_LENGTH, recvObj.netPkg.body.Length + NetPackageHead.HEAD_LENGTH - recvObj.pkgBufferSize, 0, new AsyncCallback(ReceiveCallback), recvObj);
            }
        }

        enum SessionStatus
        {
            RECV_HEAD,
            RECV_BODY,
        }

        class RecvObject
        {
            public Socket socket;
            public SessionStatus status;
            public byte[] pkgHeadBuffer = new byte[NetPackageHead.HEAD_LENGTH];
            public int pkgBufferSize;
            public NetPackage netPkg;

            public void Reset()
            {
                status = SessionStatus.RECV_HEAD;
                pkgBufferSize = 0;
                netPkg = null;
            }
        }

    }
}
