/*
 * Reuses bullet instances cloned from a prefab chosen by SetBulletKind. That call must run before
 * any Get that finds the free list empty, since the template stays null until then. Get pops the
 * newest free bullet or clones a new one and names it by a running count, and Free moves it back.
 * Neither call parents, shows or hides the bullet.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public partial class BulletPool
{
	private const string bulletPath = "Prefab/BlastBall/Bullet/";

	private int bulletKind = 1;

	private int totalBulletCount;

	private List<Transform> m_use = new List<Transform>();

	private List<Transform> m_free = new List<Transform>();

	private GameObject m_temp;

	public BulletPool()
	{
	}

	public void SetBulletKind(int kind)
	{
		this.bulletKind = kind;
		// Kind 3 loads "Prefab/BlastBall/Bullet/bullet_3.prefab". Bullets already in the free list
		// keep the prefab they were cloned from.
		this.m_temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/BlastBall/Bullet/bullet_" + kind.ToString() + ".prefab", null);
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
			transform.localScale = Vector3.one;
			this.m_use.Add(transform);
			this.totalBulletCount++;
			// The first clone is named "1" and the second "2", and a name is never reused within
			// one pool.
			transform.name = this.totalBulletCount.ToString();
		}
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
		this.m_use.Clear();
		this.m_free.Clear();
	}
}
