/*
 * Maps global item ids (gids) to item categories and routes each one to the right factory or
 * PlayerData store. A gid carries its category as gid / Item.ItemIndexLp, and the remainder is the
 * id inside that category. Plain gids are also compared against SmallItemType values such as
 * money, tickets, seeds and hammers. AddItem and CreateItem branch over the categories in the same
 * order: AddItem credits the player, while CreateItem only builds an Item. The name helpers either
 * build a throwaway item or scan the SmallItem config for a label id.
 */
using UnityEngine;
using CSProto;
using XLua;

[Hotfix]
public class ItemModel{
	/// <summary>
	/// IsValidGid and IsPermanent treat 0 as the gid that means no item.
	/// </summary>
	public static int InvalidateGID{
        get
        {
            return 0;
        }
    }

    public static bool IsValidGid(int gid){
    	return gid != InvalidateGID;
    }

    /// <summary>
    /// Only Luck, Tools and Food items can be permanent, and only when their goods config exists
    /// and has a nonzero permanent flag. Invalid gids and all other categories return false.
    /// </summary>
    public static bool IsPermanent(int gid){
        if(!IsValidGid(gid))
            return false;

        ItemType type = GetTypeByGid(gid);
    	if (type == ItemType.Luck ||
            type == ItemType.Tools ||
            type == ItemType.Food)
        {
            cfg_Goods cfg = GoodsItem.GetGoodsCfg(gid);
            if(cfg == null)
                return false;
            
            return cfg.permanent != 0;
        }
    	return false;
    }

    /// <summary>
    /// Splits a gid into a config table index and the id inside that table, returned through the
    /// ref parameters. It starts with index 1 and id = gid minus the category base. Title ids above
    /// 10000 move to table 2 with 10000 removed. Food, Luck and Tools use their category number as
    /// the index and keep the id. Sound ids are banded by ten thousands: id 25000 skips the first
    /// band, matches the second, and gives index 3 with id 5000.
    /// </summary>
    public static void GetCfgIndex(int gid, ref int index, ref int id){
        ItemType type = GetTypeByGid(gid);
        index = 1;
        id = gid - (int)type * Item.ItemIndexLp;
        if(type == ItemType.Title && id > 10000){
            index = 2;
            id = id - 10000;
        }

        if(type == ItemType.Food ||
            type == ItemType.Luck ||
            type == ItemType.Tools){
            index = (int)type;
        }
        else if(type == ItemType.Sound){
            if(id >= 10000 && id <= 20000){
                index = 2;
                id = id - 10000;
            }
            if(id >= 20000 && id <= 30000){
                index = 3;
                id = id - 20000;
            }
            if(id >= 30000 && id <= 40000){
                index = 4;
                id = id - 30000;
            }
        }
    }


    /// <summary>
    /// Integer division drops the in-category id, so every gid from k*ItemIndexLp to
    /// (k+1)*ItemIndexLp-1 maps to category k.
    /// </summary>
    public static ItemType GetTypeByGid(int gid){
        return (ItemType)(gid / Item.ItemIndexLp);
    }

	/// <summary>
	/// Credits count units of a gid to the player. Category branches are checked first, so a small
	/// item gid is reached only when its division result matches none of the listed categories.
	/// Treasure, Plant, RandomEgg and unlisted gids change nothing. Sound, Title and Diary ignore
	/// count and add a single item.
	/// </summary>
	public static void AddItem(int gid, int count = 1)
    {
        ItemType type = GetTypeByGid(gid);
        if (type == ItemType.Food ||
           type == ItemType.Tools ||
           type == ItemType.Luck)
        {
            PackageModel.AddGoodsItem(gid, count);
        }
        else if (type == ItemType.Sprite)
        {
            SpriteItem item = SpriteItem.CreateEgg(gid, count);
            Singleton<PlayerData>.Instance.sprite.Add(item);
        }
        else if (type == ItemType.Sound)
        {
            SoundItem item = SoundItem.Create(gid);
            Singleton<PlayerData>.Instance.soundData.Add(item);
        }
        else if (type == ItemType.Title)
        {
            TitleItem item = TitleItem.Create(gid);
            Singleton<PlayerData>.Instance.title.Add(item);
        }
        else if (type == ItemType.Treasure)
        {
        }
        else if (type == ItemType.Plant)
        {
        }
        else if (type == ItemType.Specialty)
        {
            SpecialtyItem item = SpecialtyItem.Create(gid, count);
            Singleton<PlayerData>.Instance.package.Add(item);
        }
        else if (type == ItemType.Diary)
        {
            DiaryItem item = DiaryItem.Create(gid);
            Singleton<PlayerData>.Instance.dairyData.Add(item);
        }
        else if (type == ItemType.PlantFlower)
        {
            PlantFlowerItem item = PlantFlowerItem.Create(gid, count);
            Singleton<PlayerData>.Instance.flowerBasketData.Add(item);
        }
        else if (type == ItemType.SpriteEnegy)
        {
            SpriteEnegyItem item = SpriteEnegyItem.Create(gid, count);
            Singleton<PlayerData>.Instance.spriteEnegyData.Add(item);
        }
        else if (gid == (int)SmallItemType.Money)       ///1
        {
            CurrencyModel.AddMoeney(count);
        }

        else if (gid == (int)SmallItemType.Ticket)      ///2
        {
            CurrencyModel.AddTicket(count);
        }

        else if (gid == (int)SmallItemType.Seed)    ///100
        {
            PlantModel.AddSeedNum(count);
        }

        else if (gid == (int)SmallItemType.Manure1) ///150
        {
            PlantModel.AddManureNum(0, count);
        }

        else if (gid == (int)SmallItemType.Manure2) ///151
        {
            PlantModel.AddManureNum(1, count);
        }

        else if (gid == (int)SmallItemType.Manure3) ///152
        {
            PlantModel.AddManureNum(2, count);
        }

        else if (gid == (int)SmallItemType.Hammer0) ///200
        {
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[(int)HammerType.Plain] += count;
        }

        else if (gid == (int)SmallItemType.Hammer1) ///201
        {
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[(int)HammerType.Silver] += count;
        }

        else if (gid == (int)SmallItemType.Hammer2) ///202
        {
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[(int)HammerType.Gold] += count;
        }

        else if (gid == (int)SmallItemType.RandomEgg) ///300
        {
        }

        else if (gid == (int)SmallItemType.Vip) ///2000
        {
            // A player who is already VIP forever is left unchanged. A count that UserModel treats
            // as forever sets vipTime to -1; any other count is added to vipTime.
            if (UserModel.IsVipForever())
                return;

            if (UserModel.IsVipCountForever(count))
                Singleton<PlayerData>.Instance.user.vipTime = -1;
            else
                Singleton<PlayerData>.Instance.user.vipTime += count;
        }

        else if (gid == (int)SmallItemType.AutoHaveMoney) ///2001
        {
            Singleton<PlayerData>.Instance.user.autoHarvest = true;
        }

        else if (gid == 400)
        {
            Singleton<PlayerData>.Instance.mapTTData.forestMapCount += count;
        }
        else if (gid == 401)
        {
            Singleton<PlayerData>.Instance.mapTTData.cityMapCount += count;
        }
        else if (gid == 402)
        {
            Singleton<PlayerData>.Instance.mapTTData.grassMapCount += count;
        }

    }

    public static bool IsItemVipForever(Item item){
        return item.gid == (int)SmallItemType.Vip && UserModel.IsVipCountForever(item.count);
    }


    /// <summary>
    /// Builds an Item without changing player data. Unlike AddItem, every gid outside the listed
    /// categories goes to SmallItem.Create. Treasure and Plant gids leave item null and return
    /// null.
    /// </summary>
    public static Item CreateItem(int gid, int count = 1)
    {
        Item item = null;
        ItemType type = GetTypeByGid(gid);
        if (type == ItemType.Food ||
           type == ItemType.Tools ||
           type == ItemType.Luck)
        {
            item = GoodsItem.Create(gid, count);
        }
        else if (type == ItemType.Sprite)
        {
            item = SpriteItem.CreateEgg(gid, count);
        }
        else if (type == ItemType.Sound)
        {
            item = SoundItem.Create(gid);
        }
        else if (type == ItemType.Title)
        {
            item = TitleItem.Create(gid);
        }
        else if (type == ItemType.Treasure)
        {
        }
        else if (type == ItemType.Plant)
        {
        }
        else if (type == ItemType.Specialty)
        {
            item = SpecialtyItem.Create(gid, count);
        }
        else if (type == ItemType.Diary)
        {
            item = DiaryItem.Create(gid);
        }
        else if (type == ItemType.PlantFlower)
        {
            item = PlantFlowerItem.Create(gid, count);
        }
        else if (type == ItemType.SpriteEnegy)
        {
            item = SpriteEnegyItem.Create(gid, count);
        }
        else
        {
            item = SmallItem.Create((SmallItemType)gid, count);
        }
   
        return item;
    }


    /// <summary>
    /// Returns null when CreateItem produces no item, as it does for Treasure or Plant gids.
    /// </summary>
    public static string GetItemName(int gid){
        Item item = CreateItem(gid, 1);
        if(item == null)
            return null;
        string name = LanguageModel.GetLabel(item.nameLbid);
        return name;
    }

    public static int GetItemNameLbid(int gid){
        Item item = CreateItem(gid, 1);
        if(item == null)
            return 0;
        return item.nameLbid;
    }

    /// <summary>
    /// Scans rows 1..Num of SmallItem table 1 for a matching Gid. If no row matches, this returns
    /// -1, while GetSmallItemName returns an empty string.
    /// </summary>
    public static int GetSmallItemNameLbid(SmallItemType type){
        int gid = (int)type;
        int Num =  GameConfig.SmallItem_Num(1);
        for(int i = 1 ; i <= Num;i++){
            cfg_SmallItem item = GameConfig.SmallItem(1, i);
            if(item.Gid == gid)
                return item.NameLbid;
        }
        return -1;
    }

    public static string GetSmallItemName(SmallItemType type){
        int gid = (int)type;
        int Num =  GameConfig.SmallItem_Num(1);
        for(int i = 1 ; i <= Num;i++){
            cfg_SmallItem item = GameConfig.SmallItem(1, i);
            if(item.Gid == gid)
                return LanguageModel.GetLabel(item.NameLbid);
        }
        return string.Empty;
    }
}
