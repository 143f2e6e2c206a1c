/*
 * Represents small items whose gid is the numeric value of a SmallItemType, so smallType casts it
 * back. Create fills the name and pack-description labels from the first row in config group 1
 * whose Gid matches. If no row matches, the labels stay unset and the item is still returned.
 */
using UnityEngine;

[System.Serializable]
public class SmallItem : Item
{
    public int packDesLbid;

    //XLua:Hotfix
	public SmallItem(int gid):base(gid)
	{
		type = ItemType.None;
	}

    public SmallItemType smallType
    {
        get { return (SmallItemType) gid; }
    }

    public static SmallItem Create(SmallItemType type, int count)
    {
        int gid = (int) type;
        SmallItem itemIns = new SmallItem(gid);
        itemIns.count = count;
        cfg_SmallItem cfg = GetCfg(gid);
        if (cfg != null)
        {
            itemIns.nameLbid = cfg.NameLbid;
            itemIns.packDesLbid = cfg.PackDesLbid;
        }
        return itemIns;
    }

    public static cfg_SmallItem GetCfg(int gid)
    {
        int count= GameConfig.SmallItem_Num(1);
        for (int i = 1; i <= count; i++)
        {
            cfg_SmallItem cfg = GameConfig.SmallItem(1, i);
            if (cfg.Gid == gid)
                return cfg;
        }
        return null;
    }
}
