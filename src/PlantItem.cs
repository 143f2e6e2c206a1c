/*
 * Models a planted item. Its name, mature exp, Florid value and description are read from config
 * group 1 at row kind on every access instead of being stored. Its icon paths come from
 * PlantIconHelper using gid and level. The static helpers pick a random kind weighted by each
 * row's KindRandProb, and map a seed gid to its kind by subtracting 900000.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PlantItem : Item
{
    public int index;			//GarderPlant表	Index
    public PlantStatus status;	//状态
    public PlantLevel level;	//等级
    public int kind;			//对应PlantKind表Kind
    public int toManureTime;	//待施肥次数
    public long lastTimestamp;	//上次更新时间戳
    public int totalManureTime;	//施肥总次数
    public long childSecondCount;//幼年期秒数
    public long youthSecondCount;//成年期秒数

    //不缓存这3个的原因是，配置文件下次可能热更新
    public int NameLbId
    {
        get { return GameConfig.Plant(1, kind).NameLbId; }
    }

    public int matureExp
    {
        get { return GameConfig.Plant(1, kind).MatureExp; }
    }

    public int florid
    {
        get { return GameConfig.Plant(1, kind).Florid; }
    }

    public int desStid
    {
        get { return GameConfig.Plant(1, kind).IntroLbId; }
    }

    public string pokedexIcon
    {
        get { return PlantIconHelper.GetPokedexIcon(gid); }
    }

    public string seedIcon
    {
        get { return PlantIconHelper.GetSeedIcon(); }
    }

    public string childIcon
    {
        get { return PlantIconHelper.GetChildIcon(gid); }
    }

    public string youthIcon
    {
        get { return PlantIconHelper.GetYouthIcon(gid, level); }
    }

    public string matureIcon
    {
        get { return PlantIconHelper.GetMatureIcon(gid, level); }
    }


    //XLua:Hotfix
	public PlantItem():base(0)
	{
		type = ItemType.Plant;
	}

    public PlantItem(int gid) : base(gid)
    {
        type = ItemType.Plant;
        this.gid = gid;
    }

    public static int GetPlantCount()
    {
        int len = GameConfig.Plant_Num(1);
        return len;
    }

    public static int RandKind()
    {
        int len = GetPlantCount();
        // prob[i] holds the weight of config row i+1. The position RandomArray returns is
        // therefore shifted by 1 to give a kind.
        List<int> prob = new List<int>();
        for (int i = 0; i < len; i++)
        {
            var plantCfg = GameConfig.Plant(1, i + 1);
            prob.Add(plantCfg.KindRandProb);
        }

        int index = RandomUtil.RandomArray(prob);
        return index + 1;
    }

    public static int GetKindByGid(int gid)
    {
        // For example, gid 900003 gives kind 3, and GetPlantCfg then reads row 3 of group 1.
        return gid - 900000;
    }

    public static cfg_Plant GetPlantCfg(int gid)
    {
        int kind = GetKindByGid(gid);
        return GameConfig.Plant(1, kind);
    }
}
