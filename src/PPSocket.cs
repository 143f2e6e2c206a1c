/*
 * Wraps a TcpConnection with two queues so game code can send and receive PPPackage objects by
 * polling. Send only enqueues, and each Tick writes at most one queued package while connected.
 * Bytes arriving from the connection become PPPackage objects in OnReceive and are queued under a
 * lock, and PopPkg hands them out one at a time. Connection status changes are forwarded through
 * OnSocketStatusChange.
 */
using PP.Framework.Net;
using System;
using System.Collections.Generic;

public class PPSocket
{
    private TcpConnection m_tcp;
    private object m_locker = new object();
    /// <summary>
    /// The receive queue is shared with OnReceive, which the TcpConnection raises, so every access
    /// takes m_locker; the send queue is touched without a lock in Send, Tick and Clear.
    /// </summary>
    private Queue<PPPackage> m_recvQueue = new Queue<PPPackage>();
    private Queue<PPPackage> m_sendPkg = new Queue<PPPackage>();
    private string m_ip;
    private int m_port;

    public event Action<SocketStatus, string> OnSocketStatusChange;

    public bool IsConnected => this.m_tcp != null && this.m_tcp.IsConnected;

    public SocketStatus SocketStatus
    {
        // Before the first Connect there is no connection object, so the status reads as Close.
        get => this.m_tcp == null ? SocketStatus.Close : this.m_tcp.SocketStatus;
    }

    public void Clear()
    {
        this.m_sendPkg.Clear();
        lock (this.m_locker)
            this.m_recvQueue.Clear();
    }

    public void Disconnect()
    {
        if (!this.IsConnected)
            return;
        this.m_tcp.Disconnect();
    }

    public void Connect(string ip, int port)
    {
        if (this.SocketStatus == SocketStatus.Connected)
            return;
        this.m_ip = ip;
        this.m_port = port;
        // The old connection's handlers are removed so it can no longer push bytes or status
        // changes into this object once replaced.
        if (this.m_tcp != null)
        {
            if (this.m_tcp.IsConnected)
                this.m_tcp.Disconnect();
            this.m_tcp.OnReceive -= new Action<byte[]>(this.OnReceive);
            this.m_tcp.OnSocketStatusChange -= new Action<SocketStatus, string>(this.OnSocketChange);
        }
        // Clearing here drops any package queued with Send before this call, including ones queued
        // before a Reconnect.
        this.Clear();
        this.m_tcp = new TcpConnection(new PPStickPackage());
        this.m_tcp.OnReceive += new Action<byte[]>(this.OnReceive);
        this.m_tcp.OnSocketStatusChange += new Action<SocketStatus, string>(this.OnSocketChange);
        this.m_tcp.Connect(this.m_ip, this.m_port);
    }

    public void Reconnect() => this.Connect(this.m_ip, this.m_port);

    public void Tick()
    {
        // Only one package goes out per call, so three queued packages need three Ticks; while not
        // connected they stay queued.
        if (!this.IsConnected || this.m_sendPkg.Count <= 0)
            return;
        PPPackage ppPackage = this.m_sendPkg.Dequeue();
        byte[] array = ppPackage.ToBytes();
        this.m_tcp.Send(array);
    }

    public void Send(PPPackage pkg) => this.m_sendPkg.Enqueue(pkg);

    private void OnReceive(byte[] bytes)
    {
        PPPackage ppPackage = new PPPackage();
        ppPackage.Init(bytes);
        lock (this.m_locker)
            this.m_recvQueue.Enqueue(ppPackage);
    }

    public PPPackage PopPkg()
    {
        // Stays null when nothing has arrived, so callers must check for null on each poll.
        PPPackage ppPackage = null;
        lock (this.m_locker)
        {
            if (this.m_recvQueue.Count > 0)
                ppPackage = this.m_recvQueue.Dequeue();
        }
        return ppPackage;
    }

    private void OnSocketChange(SocketStatus state, string msg)
    {
        if (this.OnSocketStatusChange == null)
            return;
        this.OnSocketStatusChange(state, msg);
    }
}
