/*
 * Keeps one PlantUnlockLevel per plant, merging each newly seen PlantItem into the entry with the
 * same gid, or creating an entry from its kind, status and level. Add(PlantUnlockLevel) appends
 * without a duplicate check, and GetUnlockLevel finds entries by kind.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Pokedex : DataBlockBase,
	IContainer<PlantUnlockLevel>
{
	[SerializeField]
	private List<PlantUnlockLevel> levelList;

	public Pokedex()
	{
		levelList = new List<PlantUnlockLevel>();
	}

	public void Add(PlantItem t)
	{
		for (int i = 0; i < levelList.Count; ++i)
		{
			if (t.gid == levelList[i].gid)
			{
				var pul = levelList[i];
				// Any match marks child as unlocked. A mature plant also unlocks the youth slot of
				// the same level, unlike the PlantUnlockLevel constructor, which sets only the
				// mature slot. Flags are only ever set here, never cleared.
				pul.child = true;
				if (t.status == PlantStatus.Child)
				{
				}
				else if (t.status == PlantStatus.Youth)
				{
					if (t.level == PlantLevel.Bad)
					{
						pul.youth[0] = true;
					}
					else if (t.level == PlantLevel.Normal)
					{
						pul.youth[1] = true;
					}
					else
					{
						pul.youth[2] = true;
					}
				}
				else if (t.status == PlantStatus.Mature)
				{
					if (t.level == PlantLevel.Bad)
					{
						pul.youth[0] = true;
						pul.mature[0] = true;
					}
					else if (t.level == PlantLevel.Normal)
					{
						pul.youth[1] = true;
						pul.mature[1] = true;
					}
					else
					{
						pul.youth[2] = true;
						pul.mature[2] = true;
					}
				}
				return;
			}
		}

		// Reached only when no entry has this gid yet. The new entry's gid is derived from t.kind.
		levelList.Add(new PlantUnlockLevel(t.kind, t.status, t.level));
	}

	/// <summary>
	/// Null is ignored. A duplicate kind or gid is appended anyway.
	/// </summary>
	public void Add(PlantUnlockLevel t)
	{
		if (t != null)
		{
			levelList.Add(t);
		}
	}

	public void Clear()
	{
		levelList.Clear();
	}

	public bool Contains(PlantUnlockLevel t)
	{
		return levelList.Contains(t);
	}

	public List<PlantUnlockLevel> GetList()
	{
		return levelList;
	}

	public bool Remove(PlantUnlockLevel t)
	{
		return levelList.Remove(t);
	}

	public void RemoveAt(int index)
	{
		levelList.RemoveAt(index);
	}

	/// <summary>
	/// Returns the first entry whose kind matches, or null when none does.
	/// </summary>
	public PlantUnlockLevel GetUnlockLevel(int kind)
	{
		for (int i = 0, n = levelList.Count; i < n; i++)
		{
			if (levelList[i].kind == kind)
			{
				return levelList[i];
			}
		}

		return null;
	}
}
