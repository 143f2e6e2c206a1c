/*
 * Stores planted items keyed by their index field, with at most one per index, plus a seed count
 * and three manure counters. The seed count is kept in the field in ExXor form and converted on
 * every read and write, so code must go through seedCount and never read m_seedCount directly.
 * PlantStudyData, in the same file, holds plant-research state: four flower slots, a machine
 * level, and timed study and task fields, all reset by Init.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Plant : DataBlockBase,
	IContainer<PlantItem>
{
	public const int MaxPlantCount = 22;

	[EncryptFlag]
	[SerializeField]
	private int m_seedCount;

	public int[] manureCount;

	[SerializeField]
	private List<PlantItem> m_plantList = null;

	public Plant()
	{
		// Assigning through the property stores the ExXor form of 0 rather than a raw 0.
		seedCount = 0;

		m_plantList = new List<PlantItem>();
		manureCount = new int[3];
	}

	public int seedCount
	{
		get
		{
			return m_seedCount.ExXor();
		}
		set
		{
			m_seedCount = value.ExXor();
		}
	}

    public int count
	{
		get
		{
			return m_plantList.Count;
		}
	}

	public PlantItem this[int index]
	{
		get
		{
			return m_plantList[index];
		}
		set
		{
			m_plantList[index] = value;
		}
	}

	public void Init()
	{
	}

	public bool Contains(PlantItem t)
	{
		return m_plantList.Contains(t);
	}

	/// <summary>
	/// If any stored item already has the same index, the call logs the conflict and returns
	/// without adding. t must not be null.
	/// </summary>
	public void Add(PlantItem t)
	{
		for (int i = 0, n = m_plantList.Count; i < n; ++i)
		{
			if (m_plantList[i].index == t.index)
			{
				Debug.Log("index conflict");
				return;
			}
		}

		m_plantList.Add(t);
	}

	/// <summary>
	/// Matching is by index, not by reference, so a different object with the same index removes
	/// the stored one. Returns false when no index matches.
	/// </summary>
	public bool Remove(PlantItem t)
	{
		bool bRes = false;
		for (int i = 0, n = m_plantList.Count; i < n; ++i)
		{
			if (m_plantList[i].index == t.index)
			{
				m_plantList.RemoveAt(i);
				return true;
			}
		}

		return bRes;
	}

	public void RemoveAt(int index)
	{
		m_plantList.RemoveAt(index);
	}

	public void Clear()
	{
		m_plantList.Clear();
	}

	public List<PlantItem> GetList()
	{
		return m_plantList;
	}

	/// <summary>
	/// Reads the decoded value, adds num, and re-encodes the result through the setter. A negative
	/// num lowers the count.
	/// </summary>
	public void AddSeedNum(int num)
	{
		seedCount += num;
	}

	/// <summary>
	/// Scans the whole list without breaking, so the last match wins. Add keeps indices unique, but
	/// the indexer setter does not check for duplicates. Returns null when no item has this index.
	/// </summary>
	public PlantItem GetPlantByIndex(int index)
	{
		PlantItem _item = null;
		List<PlantItem> list = GetList();
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i].index == index)
				_item = list[i];
		}
		return _item;
	}
}

public class PlantStudyData : DataBlockBase
{
	private PlantStudyState m_state;

	public PlantFlowerItem flower1;
	public PlantFlowerItem flower2;
	public PlantFlowerItem flower3;
	public PlantFlowerItem flower4;
	public int machineLv;

	// 限时研究使用字段
	public long totalStudyTime;		// 研究总时间
	public long remainTime;			// 研究剩余时间
	public long lastTimestamp;		// 上次服务器时间

	public bool hasPlantTask;
	public List<Item> taskGoods;
	public long taskRemainTime;
	public long lastTaskTimestamp;

	public PlantStudyData()
	{
		Init();
	}

	public PlantStudyState state
	{
		get
		{
			return m_state;
		}
		set
		{
			m_state = value;
		}
	}

	/// <summary>
	/// Both the constructor and Clear call this. taskGoods is replaced with a new list rather than
	/// cleared, so any reference to the old list keeps its contents.
	/// </summary>
	public void Init()
	{
		m_state = PlantStudyState.ToStart;
		flower1 = null;
		flower2 = null;
		flower3 = null;
        flower4 = null;
		machineLv = 0;
		totalStudyTime = 0;
		remainTime = 0;
		lastTimestamp = 0;

		hasPlantTask = false;
		taskGoods = new List<Item>();
		taskRemainTime = 0;
		lastTaskTimestamp = 0;
	}

	public void Clear()
	{
		Init();
	}
}
