/*
 * Builds mystery-shop entries from the shop config. Create finds the config row for the gid and
 * returns null if there is none. Otherwise it fills in the prices, count and name label, and marks
 * the entry sold out when count is zero. GetCfg scans rows 1 to MysteryShop_Num(1) of group 1 and
 * returns the first row whose Gid matches.
 */
using UnityEngine;

[System.Serializable]
public class MysteryShopItem : Item
{
    public int uid;
    public bool bSoldOut;
    public int price;
    public int priceTicket;	//门票价格

    //XLua:Hotfix
	public MysteryShopItem():base(0)
	{
	}

    public MysteryShopItem(int gid) : base(gid)
    {
    }

    public int desLbid
    {
        get { return GetDesLbid(); }
    }

    public int GetDesLbid()
    {
        var cfg = GetCfg(gid);
        // -1 is returned for a gid that has no shop config row.
        if (cfg == null) return -1;

        return cfg.MysteryDesLbid;
    }

    public static MysteryShopItem Create(int gid, int price, int priceTicket, int count = 1)
    {
        var cfg = GetCfg(gid);
        if (cfg == null)
            return null;
        return new MysteryShopItem(gid)
        {
            count = count,
            bSoldOut = (count == 0),
            price = price,
            priceTicket = priceTicket,
            nameLbid = cfg.NameLbid,
        };
    }

    public static cfg_MysteryShop GetCfg(int gid)
    {
        int count = GameConfig.MysteryShop_Num(1);
        for (int i = 1; i <= count; i++)
        {
            cfg_MysteryShop cfg = GameConfig.MysteryShop(1, i);
            if (cfg.Gid == gid)
                return cfg;
        }
        return null;
    }
}
