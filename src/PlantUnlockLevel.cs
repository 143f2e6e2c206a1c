/*
 * Records which growth stages and quality levels of one plant kind are unlocked: a child flag plus
 * three-slot youth and mature arrays, indexed Bad = 0, Normal = 1 and any other level = 2. gid is
 * always 900000 + kind, so kind 12 gives 900012. GetMaxStatus reads back the highest stage and
 * level recorded.
 */
using UnityEngine;

[System.Serializable]
public class PlantUnlockLevel
{
	public int gid;
	public int kind;
	public bool child;
	public bool[] youth = new bool[3];
	public bool[] mature = new bool[3];

	public PlantUnlockLevel(int kind)
	{
		this.kind = kind;
		gid = 900000 + kind;
		child = false;
		youth = new bool[3];
		mature = new bool[3];
	}

	/// <summary>
	/// Youth also sets child. Mature sets only its own mature slot and leaves child and the youth
	/// slots false.
	/// </summary>
	public PlantUnlockLevel(int kind, PlantStatus status, PlantLevel level)
	{
		gid = 900000 + kind;
		this.kind = kind;
		if (status == PlantStatus.Child)
		{
			child = true;
		}
		else if (status == PlantStatus.Youth)
		{
			child = true;
			if (level == PlantLevel.Bad)
			{
				youth[0] = true;
			}
			else if (level == PlantLevel.Normal)
			{
				youth[1] = true;
			}
			else
			{
				youth[2] = true;
			}
		}
		else if (status == PlantStatus.Mature)
		{
			if (level == PlantLevel.Bad)
			{
				mature[0] = true;
			}
			else if (level == PlantLevel.Normal)
			{
				mature[1] = true;
			}
			else
			{
				mature[2] = true;
			}
		}
	}

	/// <summary>
	/// Mature outranks youth, which outranks child, and within a stage the highest set slot wins.
	/// Example: no mature slot set and youth = {true, true, false} gives Youth/Normal. When the
	/// result is Child, level is left as the caller passed it.
	/// </summary>
	public void GetMaxStatus(ref PlantStatus status, ref PlantLevel level)
	{
		if (!mature[0] && !mature[1] && !mature[2])
		{
			if (!youth[0] && !youth[1] && !youth[2])
			{
				status = PlantStatus.Child;
			}
			else
			{
				status = PlantStatus.Youth;
				if (!youth[2])
				{
					if (!youth[1])
					{
						level = PlantLevel.Bad;
					}
					else
					{
						level = PlantLevel.Normal;
					}
				}
				else
				{
					level = PlantLevel.Good;
				}
			}
		}
		else
		{
			status = PlantStatus.Mature;
			if (!mature[2])
			{
				if (!mature[1])
				{
					level = PlantLevel.Bad;
				}
				else
				{
					level = PlantLevel.Normal;
				}
			}
			else
			{
				level = PlantLevel.Good;
			}
		}
	}
}
