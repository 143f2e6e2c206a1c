/*
 * Reuses bomb effect instances cloned from one prefab. Get pops the newest freed instance, or
 * clones the template under the land effect root, and then activates it. Free moves it to the free
 * list and hides it.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public partial class BombEffectPool
{
	private const string effectPath = "Prefab/Effect/Bomb/bomb";

	private int defaltCount = 5;

	private List<Transform> m_use = new List<Transform>();

	private List<Transform> m_free = new List<Transform>();

	private GameObject m_temp;

	/// <summary>
	/// m_temp is loaded once here and cloned by every Get.
	/// </summary>
	public BombEffectPool()
	{
		this.m_temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/Effect/Bomb/bomb.prefab", null);
	}

	public Transform Get()
	{
		Transform transform = null;
		if (this.m_free.Count > 0)
		{
			int count = this.m_free.Count;
			// With free [a, b, c], the last index 2 is taken, so c is returned and [a, b] stays
			// free.
			count--;
			transform = this.m_free[count];
			this.m_free.RemoveAt(count);
			this.m_use.Add(transform);
		}
		else
		{
			transform = Object.Instantiate<GameObject>(this.m_temp).transform;
			transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetLandEffectRoot();
			// Setting parent this way keeps the world scale, so local scale is reset to one to
			// match the prefab.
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
		this.m_use.TrimExcess();
		// Later Gets clone fresh instances, and the freed ones dropped here stay in the scene as
		// they are.
		this.m_free.Clear();
	}

	public void Clear()
	{
		this.m_use.Clear();
		this.m_free.Clear();
	}
}
