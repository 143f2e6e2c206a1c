/*
 * Represents flower items and resolves their config and icon paths. A flower's gid is its kind
 * plus 1500000, so CreateByKind and GetPlantFlowerIconByKind map kind 3 to gid 1500003.
 * PlantFlowerHelper.GetCfg asks ItemModel.GetCfgIndex for a config group and row, and returns null
 * if either stays -1. In that case Create leaves nameLbid unset but still returns the item.
 */
using UnityEngine;

[System.Serializable]
public class PlantFlowerItem : Item
{
    //XLua:Hotfix
	public PlantFlowerItem():base(0)
	{
		type = ItemType.PlantFlower;
	}

    public PlantFlowerItem(int gid) : base(gid)
    {
        type = ItemType.PlantFlower;
    }

    public static PlantFlowerItem CreateByKind(int kind)
    {
        int gid = 1500000 + kind;
        return Create(gid, 1);
    }

    public static PlantFlowerItem Create(int gid, int count = 1)
    {
        PlantFlowerItem item = new PlantFlowerItem();
        item.gid = gid;
        item.count = count;
        cfg_Plant cfg = PlantFlowerHelper.GetCfg(gid);
        if (cfg != null)
        {
            item.nameLbid = cfg.NameLbId;
        }

        return item;
    }

    /// <summary>
    /// A negative num lowers the count.
    /// </summary>
    public void AddCount(int num)
    {
        count += num;
    }
}

public class PlantFlowerHelper
{
    public PlantFlowerHelper()
    {
    }

    public static string GetPlantFlowerIcon(int gid)
    {
        // The path is the prefix plus the gid; for example, gid 1500003 gives
        // PlantFlower/PlantFlower_1500003.
        return "PlantFlower/PlantFlower_" + gid;
    }

    public static string GetPlantFlowerIconByKind(int kind)
    {
        int gid = 1500000 + kind;
        return "PlantFlower/PlantFlower_" + gid;
    }

    public static cfg_Plant GetCfg(int gid)
    {
        int item = -1, index = -1;
        ItemModel.GetCfgIndex(gid, ref item, ref index);

        if (-1 == index || -1 == item)
            return null;

        var cfg = GameConfig.Plant(item, index);
        return cfg;
    }
}
