/*
 * Owns one client socket through m_socket. Connect installs it, the worker thread and Send act on
 * captured copies, and End retires it under m_locker at most once. Outgoing bytes pass through a
 * ByteArray into IPackage.Pack and then Socket.Send. Incoming reads pile up in a ByteArray that
 * Unpack gets after every read. Every failure path ends in End, so errors from a socket that is
 * already retired are dropped.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PP.Util;

namespace PP.Framework.Net
{
    /// <summary>
    /// One TCP client connection. Connect returns at once; a background thread connects, then reads
    /// and hands every whole package that the IPackage cuts from the stream to OnReceive. OnReceive
    /// and OnSocketStatusChange are raised on that thread. Once a connection has failed or closed it
    /// stays so; connect again with a new TcpConnection.
    /// </summary>
    public class TcpConnection
    {
        /// <summary>
        /// Milliseconds for WaitOne below: a connect still pending after 5 seconds ends as
        /// Connect_Timeout.
        /// </summary>
        private const int ConnectTimeout = 5000;

        private IPackage m_package;
        private object m_locker = new object();
        private Socket m_socket;
        private SocketStatus m_status = SocketStatus.Close;

        public event Action<byte[]> OnReceive;
        public event Action<SocketStatus, string> OnSocketStatusChange;

        public TcpConnection(IPackage package)
        {
            m_package = package;
        }

        public SocketStatus SocketStatus
        {
            get { return m_status; }
        }

        public bool IsConnected
        {
            get { return m_status == SocketStatus.Connected; }
        }

        public void Connect(string ip, int port)
        {
            // Parse accepts only numeric addresses and throws here, on the caller's thread, for a
            // host name or null.
            IPAddress address = IPAddress.Parse(ip);
            Socket socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            m_socket = socket;
            // The lambda captures the local socket, so if a later Connect replaces m_socket, this
            // thread's End calls and its Connected report are skipped.
            Thread thread = new Thread(() => Run(socket, new IPEndPoint(address, port)));
            thread.IsBackground = true;
            thread.Start();
        }

        public void Send(byte[] bytes)
        {
            // A local copy, so the send and any End it triggers refer to one socket even if
            // another thread clears m_socket meanwhile.
            Socket socket = m_socket;
            if (socket == null)
                return;
            ByteArray source = new ByteArray();
            source.Insert(0, bytes);
            m_package.Pack(source, packed =>
            {
                try
                {
                    socket.Send(packed);
                }
                catch (Exception e)
                {
                    End(socket, SocketStatus.Socket_Error, e.Message);
                }
            });
        }

        public void Disconnect()
        {
            End(m_socket, SocketStatus.Close, "disconnect");
        }

        private void Run(Socket socket, IPEndPoint point)
        {
            try
            {
                IAsyncResult result = socket.BeginConnect(point, null, null);
                if (!result.AsyncWaitHandle.WaitOne(ConnectTimeout))
                {
                    End(socket, SocketStatus.Connect_Timeout, point.ToString());
                    return;
                }
                socket.EndConnect(result);
            }
            catch (Exception e)
            {
                End(socket, SocketStatus.Connect_Fail, e.Message);
                return;
            }

            // A Disconnect during the connect has already cleared m_socket, so this check keeps
            // Connected from being reported for an ended socket.
            lock (m_locker)
            {
                if (socket != m_socket)
                    return;
                ChangeStatus(SocketStatus.Connected, point.ToString());
            }

            ByteArray received = new ByteArray();
            byte[] buffer = new byte[4096];
            try
            {
                int count;
                // Receive returns 0 when the server shuts the connection down. Errors, and a local
                // Close during a blocking Receive, throw instead.
                while ((count = socket.Receive(buffer)) > 0)
                {
                    byte[] bytes = new byte[count];
                    // buffer is reused, so only count bytes are copied. received lives across
                    // reads and keeps the bytes Unpack leaves for the next round.
                    Array.Copy(buffer, bytes, count);
                    received.Insert(received.Length, bytes);
                    m_package.Unpack(received, OnUnpacked);
                }
                End(socket, SocketStatus.Close, "closed by the server");
            }
            catch (Exception e)
            {
                End(socket, SocketStatus.Socket_Error, e.Message);
            }
        }

        private void OnUnpacked(byte[] bytes)
        {
            if (OnReceive != null)
                OnReceive(bytes);
        }

        /// <summary>
        /// Closes socket and reports status, once: a socket already ended or replaced is ignored.
        /// </summary>
        private void End(Socket socket, SocketStatus status, string msg)
        {
            lock (m_locker)
            {
                if (socket == null || socket != m_socket)
                    return;
                m_socket = null;
                socket.Close();
                // Handlers run inside the lock. One that calls Disconnect re-enters it on the same
                // thread and stops at the check above.
                ChangeStatus(status, msg);
            }
        }

        private void ChangeStatus(SocketStatus status, string msg)
        {
            m_status = status;
            if (OnSocketStatusChange != null)
                OnSocketStatusChange(status, msg);
        }
    }
}
