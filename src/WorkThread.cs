/*
 * Runs queued work items one at a time on a background thread, passing each to the subclass's
 * DoWork. AddWork enqueues an item under a lock, then starts a thread if none is alive. The thread
 * sleeps 1 ms between items and calls Stop once the queue is empty. An exception from DoWork is
 * logged and ends the thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public abstract class WorkThread
{
	private readonly object m_lockObj;

	private volatile bool m_running;

	private volatile Thread m_thread;

	private volatile Queue<object> m_queue;

	public WorkThread()
	{
		m_lockObj = new object();
		m_queue = new Queue<object>();
		m_running = false;
	}

	public void AddWork(object obj)
	{
		lock (m_lockObj)
		{
			// Stop sets the queue to null, so it is recreated here before enqueueing.
			if (m_queue == null)
			{
				m_queue = new Queue<object>();
			}
			m_queue.Enqueue(obj);
		}
		Start();
	}

	private void Process()
	{
		try
		{
			while (m_running)
			{
				if (m_queue.Count > 0)
				{
					object obj = null;
					lock (m_lockObj)
					{
						obj = m_queue.Dequeue();
					}
					DoWork(obj);
				}
				else
				{
					lock (m_lockObj)
					{
						// The count is checked again under the lock, so an item added after the
						// unlocked check is not cleared by Stop.
						if (m_queue.Count == 0)
						{
							Stop();
							return;
						}
					}
				}
				Thread.Sleep(1);
			}
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
		}
	}

	public virtual void Start()
	{
		m_running = true;
		if (m_thread == null || !m_thread.IsAlive)
		{
			m_thread = new Thread(Process);
			m_thread.IsBackground = true;
			m_thread.Start();
			Debug.Log("create child thread id : " + m_thread.ManagedThreadId);
		}
	}

	public virtual void Stop()
	{
		m_running = false;
		m_thread = null;
		lock (m_lockObj)
		{
			if (m_queue != null)
			{
				m_queue.Clear();
				m_queue = null;
			}
		}
	}

	public virtual void ForceKill()
	{
		if (m_thread != null)
		{
			m_thread.Abort();
		}
		Stop();
	}

	protected abstract void DoWork(object obj);
}
