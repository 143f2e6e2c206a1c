/*
 * Keeps the player's luggage and table slots, stored on Singleton<PlayerData>, in step with the
 * server, and moves goods between those slots and the package. Each request method sends one
 * packet through NetManager and changes nothing local except the info requests, which clear their
 * container first. The static constructor registers six reply handlers; each one updates
 * PlayerData only when bSucc is true, then always raises the matching Action<bool, string> with
 * the success flag and the server's error text. Swap and ClearDesk change only the local data,
 * moving items between the package and the slots. The query helpers read the same PlayerData
 * containers.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All members are static, so the class holds no state of its own: every read and write goes to the
/// luggage, table and package objects of the PlayerData singleton.
/// </summary>
public class LuggageDeskModel
{
#region Public Properties

    /// <summary>
    /// 背包格子上限
    /// </summary>
    public static int luggageCount { get { return LuggageData.MaxCapacity; } }
    /// <summary>
    /// 桌子格子上限
    /// </summary>
    public static int tableCount { get { return TableData.MaxCapacity; } }

    #endregion

#region MyRegion
    /// <summary>
    /// 静态构造函数 先于业务代码执行 执行完后才执行 对象的构造函数（因为是静态
    /// 构造函数，所以所有对该类对象的操作都会涉及到这段静态构造函数。）
    /// </summary>
    static LuggageDeskModel()
    {
        //添加监听服务器协议的消息
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetLuggageInfo_Ret>(GetLuggageInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetTableInfo_Ret>(GetTableInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SetLockUnLockLuggage_Ret>(GetLockUnLockLuggageRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SetLuggageGoods_Ret>(GetSetLuggageRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SetTableInfo_Ret>(GetSetTableRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ClearTabelInfo_Ret>(GetClearTableRet);
    }

    /// <summary>
    /// These are public delegate fields, so assigning with = replaces every earlier subscriber,
    /// while += adds one. Each fires once per matching server reply, on failure as well as success,
    /// and is skipped when null.
    /// </summary>
    public static Action<bool, string> OnGetLuggageInfoOver;
    public static Action<bool, string> OnGetTableInfoOver;
    public static Action<bool, string> OnLockUnLockLuggageOver;
    public static Action<bool, string> OnSetLuggageOver;
    public static Action<bool, string> OnSetTableOver;
    public static Action<bool, string> OnClearTabelOver;


#endregion

#region 锁行李

    /// <summary>
    /// Only sends the request; the local lock flag changes later, in GetLockUnLockLuggageRet, and
    /// only if the server reports success.
    /// </summary>
    public static void SetLockUnLockLuggageReq(bool bLock)
    {
        C2S_Msg_SetLockUnLockLuggage_Req req = new C2S_Msg_SetLockUnLockLuggage_Req();
        req.bLock = bLock;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    //锁行李应答
    static void GetLockUnLockLuggageRet(int cmd, S2C_Msg_SetLockUnLockLuggage_Ret ret)
    {
        if (ret.bSucc)
        {
            // Applies the lock value echoed back by the server rather than the value that was
            // requested.
            LockLuggage(ret.bLock);
        }
        else
        {
            Debug.Log("锁住行李失败");
        }

        if (OnLockUnLockLuggageOver != null)
            OnLockUnLockLuggageOver(ret.bSucc, ret.ErrorMsg);
    }

#endregion

#region 获行李桌子

    public static void GetLuggageInfoReq()
    {
        // The luggage is emptied before the request goes out, so until the reply arrives every
        // slot reads as empty. If the reply fails, the slots stay empty, because only the success
        // branch rebuilds them.
        Singleton<PlayerData>.Instance.luggage.Clear();
        C2S_Msg_GetLuggageInfo_Req req = new C2S_Msg_GetLuggageInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void GetTableInfoReq()
    {
        // Same clear-then-request order as GetLuggageInfoReq, applied to the table container.
        Singleton<PlayerData>.Instance.table.Clear();
        C2S_Msg_GetTableInfo_Req req = new C2S_Msg_GetTableInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    //获取行李应答
    static void GetLuggageInfoRet(int cmd, S2C_Msg_GetLuggageInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            LuggageData itemList = Singleton<PlayerData>.Instance.luggage;
            itemList.Clear();
            List<Proto_GoodsWithIndex> goodsList = ret.GoodsList;
            if (goodsList != null)
            {
                // Maps the server's 1-based Index to a typed slot: 1 is food1, 2 is luck1, 3 is
                // tools1 and 4 is tools2. Any other Index is ignored, and entries with gid 0 are
                // skipped, so their slot stays cleared. For example, the entry {Index=3, Gid=57}
                // sets tools1 = ToolsItem.Create(57, 1).
                for (int i = 0, len = goodsList.Count; i < len; i++)
                {
                    //goodsList[i].Gid:0无物品，>0物品
                    int gid = goodsList[i].Gid.ExToInt();
                    if (gid == 0) continue;

                    if (goodsList[i].Index == 1)
                    {
                        itemList.food1 = FoodItem.Create(gid, 1);
                    }
                    else if (goodsList[i].Index == 2)
                    {
                        itemList.luck1 = LuckItem.Create(gid, 1);
                    }
                    else if (goodsList[i].Index == 3)
                    {
                        itemList.tools1 = ToolsItem.Create(gid, 1);
                    }
                    else if (goodsList[i].Index == 4)
                    {
                        itemList.tools2 = ToolsItem.Create(gid, 1);
                    }
                }
            }
        }

        if (OnGetLuggageInfoOver != null)
            OnGetLuggageInfoOver(ret.bSucc, ret.ErrorMsg);
    }

    //获取桌子应答
    static void GetTableInfoRet(int cmd, S2C_Msg_GetTableInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            TableData itemList = Singleton<PlayerData>.Instance.table;
            itemList.Clear();
            List<Proto_GoodsWithIndex> goodList = ret.GoodList;
            if (goodList != null)
            {
                // The table uses eight protocol indexes: 1–2 are food1/food2, 3–4 are luck1/luck2
                // and 5–8 are tools1–tools4. Gid 0 and unknown indexes leave the slot cleared.
                for (int i = 0, len = goodList.Count; i < len; i++)
                {
                    //goodList[i].Gid:0无物品，>0物品
                    int gid = goodList[i].Gid.ExToInt();
                    if (gid == 0) continue;

                    if (goodList[i].Index == 1)
                    {
                        itemList.food1 = FoodItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 2)
                    {
                        itemList.food2 = FoodItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 3)
                    {
                        itemList.luck1 = LuckItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 4)
                    {
                        itemList.luck2 = LuckItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 5)
                    {
                        itemList.tools1 = ToolsItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 6)
                    {
                        itemList.tools2 = ToolsItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 7)
                    {
                        itemList.tools3 = ToolsItem.Create(gid, 1);
                    }
                    else if (goodList[i].Index == 8)
                    {
                        itemList.tools4 = ToolsItem.Create(gid, 1);
                    }                    
                }
            }
        }
        if (OnGetTableInfoOver != null)
            OnGetTableInfoOver(ret.bSucc, ret.ErrorMsg);
    }

    #endregion

    #region 设置行李桌子
    /// 设置物品到桌子行李应答
    public static void GetSetLuggageRet(int cmd, S2C_Msg_SetLuggageGoods_Ret ret)
    {
        // Only a successful reply changes the slot; the callback below runs either way.
        if (ret.bSucc)
        {
            Debug.Log("设置背包数据成功！");
            // A null Gid is what SendSetLuggageReq sends when the slot already holds the same gid,
            // so the server echoing null means the slot was emptied. The 1-based protocol Index
            // minus 1 gives the indexer position, so Index 1 writes luggage[0].
            if (ret.indexGoods.Gid == null)
            {
                Singleton<PlayerData>.Instance.luggage[ret.indexGoods.Index - 1].SetInValid();
            }
            else
            {
                // A non-null Gid replaces the slot with a fresh GoodsItem of count 1. The package
                // is not touched here.
                Singleton<PlayerData>.Instance.luggage[ret.indexGoods.Index - 1] =  GoodsItem.Create(ret.indexGoods.Gid.ExToInt(), 1);
            }
        }
        if (OnSetLuggageOver != null)
            OnSetLuggageOver(ret.bSucc,ret.ErrorMsg);
    }

    //设置物品到桌子行李应答
    static void GetSetTableRet(int cmd, S2C_Msg_SetTableInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("设置桌子数据成功！");
            // Mirrors GetSetLuggageRet for the table: a null Gid empties table[Index - 1], and any
            // other value puts a new GoodsItem there.
            if (ret.indexGoods.Gid == null)
            {
                Singleton<PlayerData>.Instance.table[ret.indexGoods.Index - 1].SetInValid();
            }
            else
            {
                Singleton<PlayerData>.Instance.table[ret.indexGoods.Index - 1] = GoodsItem.Create((int)ret.indexGoods.Gid, 1);
            }
        }
        if (OnSetTableOver != null)
            OnSetTableOver(ret.bSucc, ret.ErrorMsg);
    }
#endregion

#region 清桌子
    /// <summary>
    /// 清桌子请求
    /// </summary>
    public static void ClearTabelInfoReq()
    {
        C2S_Msg_ClearTabelInfo_Req req = new C2S_Msg_ClearTabelInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }


    //清理桌子应答
    static void GetClearTableRet(int cmd, S2C_Msg_ClearTabelInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("清空桌子数据成功！");
            // On success, every table item goes back to the package locally through ClearDesk,
            // following the same permanent and invalid rules as LuggageDeskToPack.
            ClearDesk();
        }

        if (OnClearTabelOver != null)
            OnClearTabelOver(ret.bSucc, ret.ErrorMsg);
    }
#endregion

#region LuggageDeskModel - SendSetLuggage

    /// <summary>
    /// 发送设置行李区的请求 index 0-3
    /// </summary>
    public static void SendSetLuggageReq(int index, int gid)
    {
        // Decides whether this placement is a toggle. If the slot at index already holds this gid,
        // the request asks the server to empty the slot instead of setting it again.
        bool bReturn = IsRetuenToPack(index, gid, true);

        C2S_Msg_SetLuggageGoods_Req req = new C2S_Msg_SetLuggageGoods_Req();
        req.indexGoods = new Proto_GoodsWithIndex();
        // Converts the 0-based caller index to the 1-based protocol index that the reply handlers
        // turn back with Index - 1. For example, index 0 is sent as 1 and written back to
        // luggage[0].
        req.indexGoods.Index = index + 1;
        if (bReturn)
        {
            req.indexGoods.Gid = null;
        }
        else
        {
            req.indexGoods.Gid = gid;

        }
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// 发送设置桌面的请求 index 0-7
    /// </summary>
    public static void SendSetTableReq(int index, int gid)
    {
        // Same toggle rule as SendSetLuggageReq. For example, if table[2] holds gid 57, then
        // SendSetTableReq(2, 57) sends Index 3 with a null Gid, and SendSetTableReq(2, 60) sends
        // Index 3 with Gid 60.
        bool bReturn = IsRetuenToPack(index, gid, false);

        C2S_Msg_SetTableInfo_Req req = new C2S_Msg_SetTableInfo_Req();
        req.indexGoods = new Proto_GoodsWithIndex();
        req.indexGoods.Index = index + 1;
        if (bReturn)
        {
            req.indexGoods.Gid = null;
        }
        else
        {
            req.indexGoods.Gid = gid;

        }
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    // 该位置已放着同一个物品时，物品退回背包
    private static bool IsRetuenToPack(int index, int gid, bool bLuggage)
    {
        // Returns true only when the slot is valid and holds exactly this gid. An invalid slot
        // returns false even if its gid matches.
        GoodsItem item = GetLuggageDeskItem(index, bLuggage);
        if (!item.IsValid())
            return false;

        if (item.gid == gid)
            return true;

        return false;
    }
    #endregion

    #region LuggageDeskModel - GetData
    /// <summary>
    /// 获取背包的数据
    /// </summary>
    public static LuggageData GetLuggageData()
    {
        return Singleton<PlayerData>.Instance.luggage;
    }

    /// <summary>
    /// 获取桌子的数据
    /// </summary>
    public static TableData GetDeskData()
    {
        return Singleton<PlayerData>.Instance.table;
    }
    #endregion

    #region LuggageDeskModel - GetItemTable 

    /// <summary>
    /// 获取背包物品列表
    /// </summary>
    public static List<int> GetLuggageItem()
    {
        // Produces one gid per luggage slot in indexer order, luggageCount entries in all. Invalid
        // slots are included with whatever gid they carry, so callers filter with
        // ItemModel.IsValidGid.
        List<int> vList = new List<int>(luggageCount);
        for (int i = 0, len = luggageCount; i < len; ++i)
        {
            vList.Add(Singleton<PlayerData>.Instance.luggage[i].gid);
        }
        return vList;
    }

    /// <summary>
    /// 获取桌子物品列表
    /// </summary>
    public static List<int> GetDeskItem()
    {
        // Table counterpart of GetLuggageItem, with tableCount entries in indexer order.
        List<int> vList = new List<int>(tableCount);
        for (int i = 0, len = tableCount; i < len; ++i)
        {
            vList.Add(Singleton<PlayerData>.Instance.table[i].gid);
        }

        return vList;
    }

    #endregion

    #region  LuggageDeskModel - Is 

    /// <summary>
    /// 是否为空
    /// </summary>
    public static bool IsEmpty()
    {
        // Returns true only if no luggage slot and no table slot holds a gid that
        // ItemModel.IsValidGid accepts. It stops at the first valid gid it finds.
        List<int> vList = GetLuggageItem();
        for (int i = 0, lenTmp = vList.Count; i < lenTmp; ++i)
        {
            if (ItemModel.IsValidGid(vList[i]))
                return false;
        }
        
        List<int> vList2 = GetDeskItem();
        for (int i = 0, lenTmp = vList2.Count; i < lenTmp; ++i)
        {
            if (ItemModel.IsValidGid(vList2[i]))
                return false;
        }

        return true;

    }

    /// <summary>
    /// food的数据是否都是空的
    /// </summary>
    public static bool IsFoodEmpty()
    {
        // Checks luggage position 0 and table positions 0 and 1, the positions that the set
        // replies reach with protocol indexes 1 and 1–2. The info replies treat those indexes as
        // the food slots.
        List<int> vLug = GetLuggageItem();
        if (ItemModel.IsValidGid(vLug[0]))
            return false;

        List<int> vTab = GetDeskItem();
        if (ItemModel.IsValidGid(vTab[0]))
            return false;
        if (ItemModel.IsValidGid(vTab[1]))
            return false;

        return true;
    }

    /// <summary>
    /// 行李是否有food道具 目前只有1个
    /// </summary>
    public static bool IsLuggageHaveFood()
    {
        return Singleton<PlayerData>.Instance.luggage.HaveFood();
    }

    /// <summary>
    /// 行李是否没有food道具
    /// </summary>
    public static bool IsLuggageFoodEmpty()
    {
        return !IsLuggageHaveFood();
    }

    /// <summary>
    /// 桌子的数据是否都是空的
    /// </summary>
    public static bool IsTableEmpty()
    {
        // Like IsEmpty, but checks only the table.
        List<int> vList = GetDeskItem();
        for (int i = 0, lenTmp = vList.Count; i < lenTmp; ++i)
        {
            if (ItemModel.IsValidGid(vList[i]))
                return false;
        }
        return true;
    }

    #endregion

    #region LuggageDeskModel - Operations

    /// <summary>
    /// 获取行李or桌子的对象
    /// </summary>
    private static GoodsItem GetLuggageDeskItem(int pos, bool bLuggage = false)
    {
        // The flag picks the container, and its default of false means the table. pos is passed
        // straight to the indexer with no range check.
        GoodsItem goods = null;
        if (bLuggage)
        {
            goods = Singleton<PlayerData>.Instance.luggage[pos];
        }
        else
        {
            goods = Singleton<PlayerData>.Instance.table[pos];
        }
        return goods;
    }

    /// <summary>
    /// 背包中物品存储到行李桌子
    /// </summary>
    private static void PackToLuggageDesk(int gid, int pos, bool bLuggage = false)
    {
        // A gid that is not in the package leaves the slot unchanged.
        GoodsItem goods = null;
        // If gid is not in the package, the slot is left as it is.
        GoodsItem wanted = Singleton<PlayerData>.Instance.package.Find(gid) as GoodsItem;
        if (wanted == null)
        {
            return;
        }
        else if (wanted.permanent)
        {
            // A permanent item is copied into the slot and stays in the package at its full
            // amount.
            goods = wanted.Clone() as GoodsItem;
        }
        else
        {
            // A non-permanent item gives up one unit to the slot. If the package entry is no
            // longer valid after the split, it is removed from the package.
            goods = wanted.SeparateOne() as GoodsItem;
            if (!wanted.IsValid())
                Singleton<PlayerData>.Instance.package.Remove(wanted);
        }

        if (bLuggage)
        {
            Singleton<PlayerData>.Instance.luggage[pos] = goods;
        }
        else
        {
            Singleton<PlayerData>.Instance.table[pos] = goods;
        }

    }

    /// <summary>
    /// 行李or桌子的物品data存储到背包
    /// </summary>
    private static void LuggageDeskToPack(int pos, bool bLuggage = false)
    {
        GoodsItem goods = null;
        if (bLuggage)
        {
            // The slot is cloned before it is invalidated, so the clone carries the item out while
            // the slot object is left empty.
            goods = Singleton<PlayerData>.Instance.luggage[pos].Clone() as GoodsItem;
            Singleton<PlayerData>.Instance.luggage[pos].SetInValid();
        }
        else
        {
            goods = Singleton<PlayerData>.Instance.table[pos].Clone() as GoodsItem;
            Singleton<PlayerData>.Instance.table[pos].SetInValid();
        }

        // Permanent items are not added back, because PackToLuggageDesk never took them out of the
        // package. Invalid, empty slots add nothing.
        if (!goods.IsValid() || goods.permanent)
            return;

        Singleton<PlayerData>.Instance.package.Add(goods);
    }

    /// <summary>
    /// 从背包拿出来的物品，放到某个位置
    /// </summary>
    public static void Swap(int packGid, int pos, bool bLuggage = false)
    {
        // Works locally and sends no request. An empty slot is filled from the package, and a slot
        // already holding packGid is emptied back into the package, the same toggle that
        // IsRetuenToPack signals to the server. Any other item is returned first and then
        // replaced. For example, if the slot holds 57 and packGid is 60, 57 goes back to the
        // package and one 60 comes out.
        GoodsItem goods = GetLuggageDeskItem(pos, bLuggage);
        if (!goods.IsValid())
        {
            PackToLuggageDesk(packGid, pos, bLuggage);
        }
        else if (goods.gid == packGid)
        {
            LuggageDeskToPack(pos, bLuggage);
        }
        else
        {
            LuggageDeskToPack(pos, bLuggage);
            PackToLuggageDesk(packGid, pos, bLuggage);
        }
    }

    /// <summary>
    /// 清空桌子
    /// </summary>
    public static void ClearDesk()
    {
        // 遍历桌子
        for (int i = 0; i < LuggageDeskModel.tableCount; i++)
        {
            // 将桌子里的物品放到背包
            LuggageDeskToPack(i, false);

        }
    }
    #endregion

    #region LuggageDeskModel - Lock
    /// <summary>
    /// 锁行李
    /// </summary>
    public static void LockLuggage(bool bLock)
    {
        // Sets the flag locally only. GetLockUnLockLuggageRet calls this after the server
        // confirms.
        Singleton<PlayerData>.Instance.luggage.bLock = bLock;
    }

    /// <summary>
    /// 行李是否被锁
    /// </summary>
    public static bool IsLuggageLock()
    {
        return Singleton<PlayerData>.Instance.luggage.bLock;
    }
    #endregion

    #region Public Method
    /// <summary>
    /// 获取food的列表
    /// </summary>
    public static List<FoodItem> GetFoodList()
    {
        // Collects the valid food slots in a fixed order: luggage food1, then table food1 and
        // food2. It adds the objects held by PlayerData, returns an empty list when none are
        // valid, and never returns null.
        List<FoodItem> vList = new List<FoodItem>();

        // Slots can be null, so both null and gid validity are checked.
        if (Singleton<PlayerData>.Instance.luggage.food1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.luggage.food1.gid))
            vList.Add(Singleton<PlayerData>.Instance.luggage.food1);

        if (Singleton<PlayerData>.Instance.table.food1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.food1.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.food1);

        if (Singleton<PlayerData>.Instance.table.food2 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.food2.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.food2);


        return vList;
    }

    /// <summary>
    /// 获取luck的列表
    /// </summary>
    public static List<LuckItem> GetLuckList()
    {
        // Same pattern for luck: luggage luck1, then table luck1 and luck2.
        List<LuckItem> vList = new List<LuckItem>();

        if (Singleton<PlayerData>.Instance.luggage.luck1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.luggage.luck1.gid))
            vList.Add(Singleton<PlayerData>.Instance.luggage.luck1);

        if (Singleton<PlayerData>.Instance.table.luck1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.luck1.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.luck1);

        if (Singleton<PlayerData>.Instance.table.luck2 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.luck2.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.luck2);


        return vList;
    }

    /// <summary>
    /// 获取tools的列表
    /// </summary>
    public static List<ToolsItem> GetToolList()
    {
        // Checks six tool slots in order: luggage tools1 and tools2, then table tools1 to tools4.
        List<ToolsItem> vList = new List<ToolsItem>();

        if (Singleton<PlayerData>.Instance.luggage.tools1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.luggage.tools1.gid))
            vList.Add(Singleton<PlayerData>.Instance.luggage.tools1);

        if (Singleton<PlayerData>.Instance.luggage.tools2 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.luggage.tools2.gid))
            vList.Add(Singleton<PlayerData>.Instance.luggage.tools2);

        if (Singleton<PlayerData>.Instance.table.tools1 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.tools1.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.tools1);

        if (Singleton<PlayerData>.Instance.table.tools2 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.tools2.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.tools2);

        if (Singleton<PlayerData>.Instance.table.tools3 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.tools3.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.tools3);

        if (Singleton<PlayerData>.Instance.table.tools4 != null && ItemModel.IsValidGid(Singleton<PlayerData>.Instance.table.tools4.gid))
            vList.Add(Singleton<PlayerData>.Instance.table.tools4);


        return vList;
    }

#endregion
}
