/*
 * Client connection that wraps a SocketNet and two package queues. Outgoing packages go in through
 * AddSend and a background thread drains them. Incoming packages arrive through the Process
 * callback given to SocketNet and are taken out with PopReceive. Init must be called before
 * Connect, because Connect uses m_socketNet without a null check. Connect empties both queues,
 * connects, and starts the sender thread when none is alive. The sender stops once Disconnect sets
 * m_socketNet to null. m_socketLock guards the socket and the thread fields, and each queue has
 * its own lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using XLua;
using System.Collections;

namespace PP.Network.Core
{
	public class ClientNet
	{
		/// <summary>
		/// Receives every state change forwarded by NetworkChanged; it may be null.
		/// </summary>
		private Action<NetWorkState> m_networkCallback;
		/// <summary>
		/// Guards m_socketNet, m_sendThread and m_isRunning.
		/// </summary>
		private object m_socketLock;
		private SocketNet m_socketNet;

		private object m_sendLock;
		private Queue<NetPackage> m_sendQueue;

		private object m_receiveLock;
		private Queue<NetPackage> m_receiveQueue;

		private Thread m_sendThread;
		/// <summary>
		/// Set when a sender thread starts; cleared only through ReleaseSender, by that thread
		/// itself.
		/// </summary>
		private bool m_isRunning;

		public ClientNet ()
		{
			this.m_socketLock = new object ();
			this.m_sendLock = new object ();
			this.m_sendQueue = new Queue<NetPackage> ();
			this.m_receiveLock = new object ();
			this.m_receiveQueue = new Queue<NetPackage> ();
			DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
			if (__Hotfix0_ctor != null) {
				__Hotfix0_ctor.__Gen_Delegate_Imp4 (this);
			}
		}

		/// <summary>
		/// Replaces any existing SocketNet and uninitializes the old one first. It hands Process
		/// and NetworkChanged to the new SocketNet as callbacks and does not start sending.
		/// </summary>
		public void Init(string ip, int port, Action<NetWorkState> stat = null)
		{
			DelegateBridge __Hotfix0_Init = ClientNet.__Hotfix0_Init;
			if (__Hotfix0_Init != null) {
				__Hotfix0_Init.__Gen_Delegate_Imp642 (this, ip, port, stat);
				return;
			}

			// Replaced even when stat is null, which turns off state notifications.
			this.m_networkCallback = stat;
			lock (m_socketLock) 
			{
				if (m_socketNet != null) 
				{
					m_socketNet.UnInit();
					m_socketNet = null;
				}

				m_socketNet = new SocketNet(ip, port, Process, NetworkChanged);
			}
		}

		public void Connect()
		{
			DelegateBridge __Hotfix0_Connect = ClientNet.__Hotfix0_Connect;
			if (__Hotfix0_Connect != null) {
				__Hotfix0_Connect.__Gen_Delegate_Imp4 (this);
				return;
			}

			// Both queues are emptied before connecting, so packages added before Connect are
			// discarded.
			ClearAll();
			lock (m_socketLock) {
				m_socketNet.Connect ();

				// A live sender is reused; a new thread is created only when there is none or the
				// old one has ended.
				if (m_sendThread == null || !m_sendThread.IsAlive) {
					m_sendThread = new Thread (AsyncSendThread);
					m_isRunning = true;
					m_sendThread.Start ();
					m_sendThread.IsBackground = true;
				}
			}
		}
			
		/// <summary>
		/// Same as Connect: the queues are cleared and the current SocketNet is reused.
		/// </summary>
		public void Reconnect()
		{
			DelegateBridge __Hotfix0_Reconnect = ClientNet.__Hotfix0_Reconnect;
			if (__Hotfix0_Reconnect != null) {
				__Hotfix0_Reconnect.__Gen_Delegate_Imp4 (this);
				return;
			}

			Connect ();
		}

		/// <summary>
		/// Null packages are logged and dropped; all others go to the receive queue for PopReceive.
		/// </summary>
		private void Process(NetPackage pkg)
		{
			DelegateBridge __Hotfix0_Process = ClientNet.__Hotfix0_Process;
			if (__Hotfix0_Process != null) {
				__Hotfix0_Process.__Gen_Delegate_Imp152 (this, pkg);
				return;
			}

			if (pkg == null) 
			{
				UnityEngine.Debug.LogError ("[ClientNet]ProcessMessage pkg is invalid!!!");
				return;
			}

			AddReceive (pkg);
		}

		/// <summary>
		/// After m_socketNet becomes null, the sender thread sees it at its next KeepSending check
		/// and exits.
		/// </summary>
		public void Disconnect()
		{
			DelegateBridge __Hotfix0_Disconnect = ClientNet.__Hotfix0_Disconnect;
			if (__Hotfix0_Disconnect != null) {
				__Hotfix0_Disconnect.__Gen_Delegate_Imp4 (this);
				return;
			}

			ClearAll();
			lock (m_socketLock) 
			{
				if (m_socketNet != null)
				{
					m_socketNet.UnInit ();
					m_socketNet = null;
				}
			}
		}

		public void NetworkChanged(NetWorkState state)
		{
			DelegateBridge __Hotfix0_NetworkChanged = ClientNet.__Hotfix0_NetworkChanged;
			if (__Hotfix0_NetworkChanged != null) {
				__Hotfix0_NetworkChanged.__Gen_Delegate_Imp643 (this, state);
				return;
			}

			if (m_networkCallback != null)
				m_networkCallback (state);
		}

		/// <summary>
		/// Sends at most one package per pass and sleeps 10 ms between passes, which allows about
		/// 100 packages per second at most.
		/// </summary>
		public void AsyncSendThread() 
		{
			DelegateBridge __Hotfix0_AsyncSendThread = ClientNet.__Hotfix0_AsyncSendThread;
			if (__Hotfix0_AsyncSendThread != null) {
				__Hotfix0_AsyncSendThread.__Gen_Delegate_Imp4 (this);
				return;
			}

			try
			{
				while (KeepSending ())
				{
					NetWorkState state = m_socketNet.GetNetworkState ();
					// While not connected the loop keeps spinning and packages stay queued; they
					// are not dropped.
					if (state == NetWorkState.CONNECTED) 
					{
						NetPackage pkg = null;
						lock (m_sendLock) {
							if (m_sendQueue.Count > 0) {
								pkg = m_sendQueue.Dequeue ();
							}
						}

						// Send runs outside m_sendLock, so AddSend is not blocked while the socket
						// writes.
						if (pkg != null) {
							m_socketNet.Send (pkg);
						}
					}

					Thread.Sleep (10);
				}
			} 
			catch (Exception ex) 
			{
				// A thread abort is logged as plain information and other exceptions as errors;
				// both then fall through to the release below.
				if((ex is ThreadAbortException))
				{
					UnityEngine.Debug.Log ("[Socket] send thread abort !!!");
				}
				else {
					UnityEngine.Debug.LogError ("[Socket] send package thread error: " + ex.Message + ex.StackTrace);
				}
			}
			// Runs after a normal exit or an exception, so the fields are cleared if this thread
			// is still the registered sender.
			lock (m_socketLock) {
				ReleaseSender ();
			}
		}

		/// <summary>
		/// Deciding to stop and releasing happen under one lock, so Connect cannot still see this
		/// thread as the sender after it has chosen to stop.
		/// </summary>
		private bool KeepSending()
		{
			lock (m_socketLock) {
				if (m_isRunning && m_socketNet != null)
					return true;
				ReleaseSender ();
				return false;
			}
		}

		// Called under m_socketLock; only the current sender clears the fields.
		private void ReleaseSender()
		{
			// An ending thread reaches this twice, from KeepSending and from the final lock. If
			// Connect started a new sender in between, this check leaves the new thread's fields
			// alone.
			if (m_sendThread == Thread.CurrentThread) {
				m_isRunning = false;
				m_sendThread = null;
			}
		}

		/// <summary>
		/// Does no null check of its own; Process filters out null packages before calling it.
		/// </summary>
		private void AddReceive(NetPackage pkg)
		{
			DelegateBridge __Hotfix0_AddReceive = ClientNet.__Hotfix0_AddReceive;
			if (__Hotfix0_AddReceive != null) {
				__Hotfix0_AddReceive.__Gen_Delegate_Imp152 (this, pkg);
				return;
			}

			lock (m_receiveLock) 
			{
				m_receiveQueue.Enqueue (pkg);
			}
		}

		public void AddSend(NetPackage pkg)
		{
			DelegateBridge __Hotfix0_AddSend = ClientNet.__Hotfix0_AddSend;
			if (__Hotfix0_AddSend != null) {
				__Hotfix0_AddSend.__Gen_Delegate_Imp152 (this, pkg);
				return;
			}

			// Null packages are ignored, so the sender never dequeues a null.
			if (pkg == null)
				return;

			lock (m_sendLock) 
			{
				m_sendQueue.Enqueue (pkg);
			}
		}

		/// <summary>
		/// Returns the oldest received package, or null when the queue is empty.
		/// </summary>
		public NetPackage PopReceive()
		{
			DelegateBridge __Hotfix0_PopReceive = ClientNet.__Hotfix0_PopReceive;
			if (__Hotfix0_PopReceive != null) {
				return __Hotfix0_PopReceive.__Gen_Delegate_Imp644 (this);
			}

			NetPackage pkg = null;
			lock (m_receiveLock) 
			{
				if (m_receiveQueue.Count > 0) 
				{
					pkg = m_receiveQueue.Dequeue ();
				}
			}

			return pkg;
		}

		public void ClearAll()
		{
			DelegateBridge __Hotfix0_ClearAll = ClientNet.__Hotfix0_ClearAll;
			if (__Hotfix0_ClearAll != null) {
				__Hotfix0_ClearAll.__Gen_Delegate_Imp4 (this);
				return;
			}

			// Each queue is cleared under its own lock, one after the other; the two locks are
			// never held together.
			lock (m_sendLock) {
				m_sendQueue.Clear ();
			}

			lock (m_receiveLock) {
				m_receiveQueue.Clear ();
			}
		}

		/// <summary>
		/// Each bridge field below is null unless it has been assigned; while it is null, its
		/// method runs its own body.
		/// </summary>
		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge __Hotfix0_Finalize;

		private static DelegateBridge __Hotfix0_Init;

		private static DelegateBridge __Hotfix0_Connect;

		private static DelegateBridge __Hotfix0_Reconnect;

		private static DelegateBridge __Hotfix0_Process;

		private static DelegateBridge __Hotfix0_Disconnect;

		private static DelegateBridge __Hotfix0_NetworkChanged;

		private static DelegateBridge __Hotfix0_AsyncSendThread;

		private static DelegateBridge __Hotfix0_AddReceive;

		private static DelegateBridge __Hotfix0_AddSend;

		private static DelegateBridge __Hotfix0_PopReceive;

		private static DelegateBridge __Hotfix0_ClearAll;
	}

}
