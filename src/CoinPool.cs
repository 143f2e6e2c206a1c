/*
 * Reuses coin instances cloned from one prefab. Get takes the newest freed coin, or clones the
 * template under the coin root and names it by a running count, and then activates it. Free only
 * moves the transform back to the free list and leaves it active, so hiding is up to the caller.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public partial class CoinPool
{
	private const string coinPath = "Prefab/BlastBall/Coin/coin";

	private int totalCoinCount;

	private List<Transform> m_use = new List<Transform>();

	private List<Transform> m_free = new List<Transform>();

	private GameObject m_temp;

	/// <summary>
	/// m_temp is loaded once for all Gets.
	/// </summary>
	public CoinPool()
	{
		this.m_temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/BlastBall/Coin/coin.prefab", null);
	}

	public Transform Get()
	{
		Transform transform = null;
		if (this.m_free.Count > 0)
		{
			int count = this.m_free.Count;
			count--;
			transform = this.m_free[count];
			this.m_free.RemoveAt(count);
			this.m_use.Add(transform);
		}
		else
		{
			transform = Object.Instantiate<GameObject>(this.m_temp).transform;
			transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetCoinRoot();
			// Setting parent this way keeps the clone's world scale, so localScale is set to one
			// right after.
			transform.localScale = Vector3.one;
			this.m_use.Add(transform);
			this.totalCoinCount++;
			transform.name = this.totalCoinCount.ToString();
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
		// Dropping the free list makes later Gets clone new coins, and the dropped objects stay in
		// the scene.
		this.m_use.TrimExcess();
		this.m_free.Clear();
	}

	public void Clear()
	{
		this.m_use.Clear();
		this.m_free.Clear();
	}
}
