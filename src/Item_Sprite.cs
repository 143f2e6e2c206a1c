/// <summary>
/// Models sprite items and looks up their shared cfg_SpriteEgg configuration. Each GetCfg resolves
/// a gid through ItemModel.GetCfgIndex and then GameConfig.SpriteEgg, and returns null when group
/// or index is still -1. The factory methods copy label ids from that configuration when it exists.
/// SpriteItem keeps counts per level in lvCount: slot 0 holds eggs and slots 1 to MaxLV hold mature
/// levels. SpriteHelper builds resource path strings by arithmetic on the gid.
/// </summary>
public class SpriteCompoundItem
{
	public int uid;
	public int gid;
	public int lv;
	public SpriteSceneStatus stateNow;
	public long totalTime;
	public long leftTime;
	public long localTime;
	public int nameLbid;
	public int spNameLbid;
	public static SpriteCompoundItem Create(long uid, int gid, int lv)
	{
		// Defaults to the Hungry state with zero total and remaining time.
		return Create(uid, gid, lv, SpriteSceneStatus.Hungry, 0L, 0L);
	}

	public static SpriteCompoundItem Create(long uid, int gid, int lv, SpriteSceneStatus stateNow, long totalTime, long leftTime)
	{
		SpriteCompoundItem item = new SpriteCompoundItem();
		item.uid = (int)uid;
		item.gid = gid;
		item.lv = lv;
		item.stateNow = stateNow;
		item.totalTime = totalTime;
		item.leftTime = leftTime;
		// Records the local timestamp at the moment of creation.
		item.localTime = TimeUtil.GetLocalCurrentTimeStamp();
		cfg_SpriteEgg cfg = GetCfg(gid);
		// Without a configuration both label ids keep their default of 0; nameLbid takes
		// SpriteEnegyNameLbid while spNameLbid takes NameLbid.
		if (cfg != null)
		{
			item.nameLbid = cfg.SpriteEnegyNameLbid;
			item.spNameLbid = cfg.NameLbid;
		}
		return item;
	}

	public static cfg_SpriteEgg GetCfg(int gid)
	{
		int group = -1;
		int index = -1;
		ItemModel.GetCfgIndex(gid, ref group, ref index);
		// Both values start at -1, so either one staying -1 means the gid was not found.
		if (group == -1 || index == -1)
		{
			return null;
		}
		return GameConfig.SpriteEgg(group, index);
	}
}

[System.Serializable]
public class SpriteEnegyItem : Item
{
	// Functions
	public SpriteEnegyItem() : base(0)
	{
		type = ItemType.SpriteEnegy;
	}

	public SpriteEnegyItem(int gid) : base(gid)
	{
		type = ItemType.SpriteEnegy;
	}

	public static SpriteEnegyItem Create(int kind)
	{
		// Kind 3 gives gid 1600003, created with a count of one.
		int gid = 1600000 + kind;
		return Create(gid, 1);
	}

	public static SpriteEnegyItem Create(int gid, int count = 1)
	{
		SpriteEnegyItem item = new SpriteEnegyItem();
		item.gid = gid;
		item.count = count;
		cfg_SpriteEgg cfg = SpriteEnegyHelper.GetCfg(gid);
		if (cfg != null)
		{
			item.nameLbid = cfg.SpriteEnegyNameLbid;
		}
		return item;
	}

	public void AddCount(int num)
	{
		// A negative num lowers the count.
		count += num;
	}
}

public class SpriteEnegyHelper
{
	public static cfg_SpriteEgg GetCfg(int gid)
	{
		int group = -1;
		int index = -1;
		ItemModel.GetCfgIndex(gid, ref group, ref index);
		if (index == -1 || group == -1)
		{
			return null;
		}
		return GameConfig.SpriteEgg(group, index);
	}
}

[System.Serializable]
public class SpriteItem : Item
{
	// Constants
	public const int MaxLV = 4;

	// Fields
	public int[] lvCount;

	/// <summary>
	/// Per-level amounts that IsPackHaveMature subtracts from lvCount.
	/// </summary>
	public int[] lvShowCount;

	public int maxLv = -1;

	// Properties
	public string incubatorEggIcon
	{
		get
		{
			return SpriteHelper.GetIncubatorEggIcon(gid);
		}
	}
	public string spriteIcon
	{
		get
		{
			return SpriteHelper.GetSpriteIcon(gid);
		}
	}
	public string eggIcon
	{
		get
		{
			return SpriteHelper.GetSpriteEggIcon(gid);
		}
	}
	public int eventProb
	{
		get
		{
			return GetEventProb(gid);
		}
	}
	public int eggCount
	{
		get
		{
			return GetEggCount();
		}
	}
	public int packageDesLbid
	{
		get
		{
			return GetPackDes();
		}
	}
	public int storyLbid
	{
		get
		{
			return GetStoryDes();
		}
	}

	// Methods
	public SpriteItem(int gid) : base(gid)
	{
		type = ItemType.Sprite;
		// Both arrays get MaxLV + 1 = 5 slots, indexed by level 0 to 4.
		lvCount = new int[MaxLV + 1];
		lvShowCount = new int[MaxLV + 1];
	}

	public override bool IsValid()
	{
		return Item.IsValidGid(gid);
	}

	public override bool Compound(Item item)
	{
		SpriteItem other = item as SpriteItem;
		if (other == null)
		{
			return false;
		}
		// Per-level counts are summed only when the base merge succeeds; lvShowCount is left
		// unchanged.
		if (base.Compound(other))
		{
			for (int i = 0; i <= MaxLV; i++)
			{
				lvCount[i] += other.lvCount[i];
			}
			return true;
		}
		return false;
	}

	public override Item Separate(int count)
	{
		SpriteItem part = base.Separate(count) as SpriteItem;
		if (part == null)
		{
			// Returns null when the base split fails or does not yield a SpriteItem.
			return part;
		}
		// Units are split off level 0 only; splitting 2 from {5,1,0,0,0} leaves {3,1,0,0,0} and
		// yields a part of {2,0,0,0,0}.
		lvCount[0] -= count;
		part.lvCount[0] = count;
		part.lvShowCount[0] = 0;
		for (int i = 1; i < part.lvCount.Length; i++)
		{
			part.lvCount[i] = 0;
			part.lvShowCount[i] = 0;
		}
		return part;
	}

	public int GetMaxLv()
	{
		// Scans from the top level down, so the highest non-empty level wins; returns -1 when
		// every slot is zero.
		for (int i = lvCount.Length - 1; i >= 0; i--)
		{
			if (lvCount[i] > 0)
			{
				return i;
			}
		}
		return -1;
	}

	public bool IsHaveEgg()
	{
		return lvCount[0] > 0;
	}

	public bool IsHaveMature()
	{
		for (int i = 1; i < lvCount.Length; i++)
		{
			if (lvCount[i] > 0)
			{
				return true;
			}
		}
		return false;
	}

	public bool IsPackHaveMature()
	{
		for (int i = 1; i < lvCount.Length; i++)
		{
			// A level counts only if it has more units than are shown; with lvCount[2]=3 and
			// lvShowCount[2]=3 the difference is 0.
			if (lvCount[i] - lvShowCount[i] > 0)
			{
				return true;
			}
		}
		return false;
	}

	public int GetEggCount()
	{
		return lvCount[0];
	}

	public int GetPackDes()
	{
		cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
		if (cfg == null)
		{
			return -1;
		}
		return cfg.PackDesLbid;
	}

	public int GetStoryDes()
	{
		cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
		if (cfg == null)
		{
			return -1;
		}
		return cfg.StoryDesLbid;
	}

	public static SpriteItem CreateEgg(int gid, int count = 1)
	{
		return CreateLv(gid, 0, count);
	}

	public static SpriteItem CreateLv(int gid, int lv)
	{
		return CreateLv(gid, lv, 1);
	}

	public static SpriteItem CreateLv(int gid, int lv, int count)
	{
		// Levels above 4 give null.
		if (lv > MaxLV)
		{
			return null;
		}
		SpriteItem item = CreateEmpty(gid);
		if (item == null)
		{
			return null;
		}
		item.count = count;
		// Sets the total count and the count at the chosen level together.
		item.lvCount[lv] = count;
		return item;
	}

	public static SpriteItem CreateEmpty(int gid)
	{
		cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
		if (cfg == null)
		{
			return null;
		}
		// Requires a configuration; starts at count 0 with nameLbid taken from NameLbid.
		SpriteItem item = new SpriteItem(gid) { nameLbid = cfg.NameLbid };
		item.count = 0;
		return item;
	}

	public static int GetEventProb(int gid)
	{
		cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
		if (cfg == null)
		{
			// Returns zero probability when the configuration is missing.
			return 0;
		}
		return cfg.EventProb;
	}
}

public class SpriteHelper
{
	public static string GetSpriteIcon(int gid)
	{
		return "Sprite/Sprite_" + gid;
	}

	public static string GetSpriteEnegyIcon(int gid)
	{
		return "SpriteEnegy/SpriteEnegy_" + gid;
	}

	public static string GetSpriteLvIcon(int gid, int lv)
	{
		// For gid 7 and lv 2 this gives "Sprite/Sprite_30007".
		return "Sprite/Sprite_" + (gid + 10000 * (lv + 1));
	}

	// 获取精灵蛋图标
	public static string GetSpriteEggIcon(int gid)
	{
		// Matches the level-0 path from GetSpriteLvIcon.
		return "Sprite/Sprite_" + (gid + 10000);
	}

	public static string GetIncubatorEggIcon(int gid)
	{
		return "Sprite/Sprite_" + (gid + 2000);
	}

	// 资源目录
	public static string GetSpScenePath(int gid, int lv)
	{
		// {0} appears twice; gid 7 and lv 2 give "Prefab/SpriteObj/7/sprite_7_2".
		return string.Format("Prefab/SpriteObj/{0}/sprite_{0}_{1}", gid, lv);
	}

	// 获取精灵头像
	public static string GetSpriteHeadPortroit(int gid, int lv)
	{
		// Uses the same formula as GetSpriteLvIcon.
		return "Sprite/Sprite_" + (gid + (lv + 1) * 10000);
	}

	public static cfg_SpriteEgg GetCfg(int gid)
	{
		int group = -1;
		int index = -1;
		ItemModel.GetCfgIndex(gid, ref group, ref index);
		if (group == -1 || index == -1)
		{
			return null;
		}
		return GameConfig.SpriteEgg(group, index);
	}

	// 返回精灵种类数
	public static int GetSpriteType()
	{
		return GameConfig.SpriteEgg_Num(1);
	}
}
