/*
 * Reuses tip instances cloned from one prefab. Get takes the newest freed tip, or clones the
 * template under the tip root and names it by a running count, and then activates it. Free moves
 * it back to the free list but leaves it active.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public partial class TipPool
{
	private const string tipPath = "Prefab/BlastBall/Tip/tip";

	private int totalTipCount;

	private List<Transform> m_use = new List<Transform>();

	private List<Transform> m_free = new List<Transform>();

	private GameObject m_temp;

	/// <summary>
	/// Loads the template once.
	/// </summary>
	public TipPool()
	{
		this.m_temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/BlastBall/Tip/tip.prefab", null);
	}

	public Transform Get()
	{
		Transform transform = null;
		if (this.m_free.Count > 0)
		{
			int count = this.m_free.Count;
			// With free [a, b, c], count becomes 2, so c is returned and [a, b] remains. Reuse is
			// last in, first out.
			count--;
			transform = this.m_free[count];
			this.m_free.RemoveAt(count);
			this.m_use.Add(transform);
		}
		else
		{
			transform = Object.Instantiate<GameObject>(this.m_temp).transform;
			transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetTipRoot();
			transform.localScale = Vector3.one;
			this.m_use.Add(transform);
			this.totalTipCount++;
			transform.name = this.totalTipCount.ToString();
		}
		transform.ExSetActive(true);
		return transform;
	}

	public void Free(Transform go)
	{
		if (this.m_use.Contains(go))
		{
			this.m_use.Remove(go);
		}
		if (!this.m_free.Contains(go))
		{
			this.m_free.Add(go);
		}
	}

	public void Destroy(Transform tran)
	{
		if (this.m_use.Contains(tran))
		{
			this.m_use.Remove(tran);
		}
		else
		{
			this.m_free.Remove(tran);
		}
	}

	public void Trim()
	{
		this.m_use.TrimExcess();
		this.m_free.Clear();
	}

	public void Clear()
	{
		// Clear forgets every tracked tip without destroying any of them, so the next Get clones a
		// new one.
		this.m_use.Clear();
		this.m_free.Clear();
	}
}
