/*
 * Lets any thread queue actions to run on Unity's main thread. Update runs at most one action per
 * frame, under the same lock used for adding.
 */
using System;
using System.Collections.Generic;

public class SyncEventHelper : MonoSingleton<SyncEventHelper>
{
	private readonly object m_lock = new object();

	private volatile Queue<Action> m_eventQueue = new Queue<Action>();

	public void AddEvent(Action ac)
	{
		lock (m_lock)
		{
			m_eventQueue.Enqueue(ac);
		}
	}

	private void Update()
	{
		lock (m_lock)
		{
			if (m_eventQueue.Count > 0)
			{
				m_eventQueue.Dequeue()();
			}
		}
	}
}
