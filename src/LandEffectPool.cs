/*
 * Reuses smoke effect instances cloned from one prefab. Get pops the newest freed instance, or
 * clones the template under the land effect root, and then activates it. Free moves it back to the
 * free list and hides it, and skips entries already there so one instance is never handed out
 * twice.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public partial class LandEffectPool
{
	private const string effectPath = "Prefab/Effect/Ball/smoke";

	private int defaltCount = 5;

	private List<Transform> m_use = new List<Transform>();

	private List<Transform> m_free = new List<Transform>();

	private GameObject m_temp;

	/// <summary>
	/// Loads the template once.
	/// </summary>
	public LandEffectPool()
	{
		this.m_temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/Effect/Ball/smoke.prefab", null);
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
			transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetLandEffectRoot();
			transform.localScale = Vector3.one;
			this.m_use.Add(transform);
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
		go.ExSetActive(false);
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
		// TrimExcess shrinks only the capacity of the in-use list, while the free list is emptied.
		this.m_use.TrimExcess();
		this.m_free.Clear();
	}

	public void Clear()
	{
		this.m_use.Clear();
		this.m_free.Clear();
	}
}
