/*
 * Represents specialty items whose config row is located through ItemModel.GetCfgIndex, and
 * reports how each friend type reacts to eating one. Both reaction lookups index the config arrays
 * by the friend type's value minus one. When that index falls outside the array, they log an error
 * and return None or 0.
 */
using UnityEngine;

[System.Serializable]
public class SpecialtyItem : Item
{
    public int index;
    public int desLbid;
    public bool bLike;
    public bool isHave;

    //XLua:Hotfix
	public SpecialtyItem(int gid):base(gid)
	{
		type = ItemType.Specialty;
	}

    public override bool IsValid()
    {
        return IsValidGid(gid);
    }

    public FriendMood GetFrdEatMode(FriendType type)
    {
        var cfg = SpecialtyHelper.GetCfg(gid);
        if (cfg == null) return FriendMood.None;

        // FriendType value 1 reads element 0; a value of 0, or one beyond the array length,
        // returns None.
        int index = (int)type - 1;
        if (index < 0 || cfg.FriendEatMode.Length <= index)
        {
            Debug.LogError("[SpecialtyItem]EatSpecialty wtf? gid:" + gid);
            return FriendMood.None;
        }
        return (FriendMood)cfg.FriendEatMode[index];
    }

    public int GetFrdEatLiking(FriendType type)
    {
        var cfg = SpecialtyHelper.GetCfg(gid);
        if (cfg == null) return 0;

        int index = (int)type - 1;
        if (index < 0 || cfg.FriendEatLiking.Length <= index)
        {
            Debug.LogError("[SpecialtyItem]EatSpecialty wtf? gid:" + gid);
            return 0;
        }
        return cfg.FriendEatLiking[index];
    }


    public static SpecialtyItem Create(int index, int id, int count = 1)
    {
        // The gid is 500000 plus id; for example, id 12 gives 500012.
        int gid = 500000 + id;
        var item = Create(gid, count);
        return item;
    }

    public static SpecialtyItem Create(int gid, int count = 1)
    {
        var cfg = SpecialtyHelper.GetCfg(gid);
        if (cfg == null)
            return null;

        // The item is built with gid 0, then the initializer sets the real gid. index takes the
        // config row's id, and isHave starts false.
        return new SpecialtyItem(0)
        {
            gid = gid,
            count = count,
            nameLbid = cfg.NameLbId,
            desLbid = cfg.DesLbId,
            index = cfg.id,
            isHave = false
        };
    }
}

public class SpecialtyHelper
{
    public SpecialtyHelper()
    {
    }

    public static cfg_Specialty GetCfg(int gid)
    {
        int item = -1, index = -1;
        ItemModel.GetCfgIndex(gid, ref item, ref index);

        if (-1 == index || -1 == item)
            return null;

        var cfg = GameConfig.Specialty(item, index);
        return cfg;
    }
}
