/*
 * Keeps the client's outdoor garden state in step with the server: the request methods each build
 * one packet and send it through NetManager, and the static constructor registers a handler for
 * each matching reply. Each handler updates PlayerData, PlantModel, currency or inventory only
 * when bSucc is true, and then calls its static Action callback, if one is set, on both success
 * and failure. Flower reaping is applied locally at once and sent in batches through the shared
 * haveIndexList and a one-second coroutine that restarts on every reap.
 */
using UnityEngine;
using System.Collections.Generic;
using CSProto;
using XLua;
using System;
using System.Collections;

/// <summary>
/// XLua's Hotfix attribute lets this class's methods be replaced from Lua at runtime, so signatures
/// here may be matched by Lua patches.
/// </summary>
[Hotfix]
public class OutdoorModel
{
    public const int MaxFlower = 30;
    /// <summary>
    /// The third argument is true only when the server's GoldCount is above zero.
    /// </summary>
    public static Action<bool, string, bool> OnReapGrassRet;
    public static Action<bool, string, int> OnGrowPlantOver;
    public static Action<bool, string, int> OnFertPlantOver;
    public static Action<bool, string> RefreshOutDoorOver;
    public static Action<bool, string> OnGetGoodsCountOver;
    public static Action<bool, string, PlantFlowerItem> OnCollectPlantOver;
    public static Action<bool, string, List<PlantFlowerItem>, List<PlantItem>> OnCollectAllPlantOver;
    public static Action<bool, string, int, int> OnColletSpSurprise;

    /// <summary>
    /// Read from config on every access, so a config reload changes the price with no restart.
    /// </summary>
    public static int FlowerMoney { get { return GameConfig.Common().GrassOnePrice; } }
    //幸运小花的id
    public static int LuckFlowerGid { get { return GameConfig.Common().LuckGrassGid; } }
    public static void ColletSpSurpriseReq()
    {
        C2S_Msg_ColletSpSurprise_Req req = new C2S_Msg_ColletSpSurprise_Req();
        NetManager.Instance.SendPkg(req);
    }
    static void ColletSpSurpriseRet(int cmd, S2C_Msg_ColletSpSurprise_Ret ret)
    {
        if (ret.bSucc == true)
        {
            // Currency is credited only on success, but the callback below still runs on failure
            // with the server's money and ticket values.
            CurrencyModel.AddMoeney(ret.money);
            CurrencyModel.AddTicket(ret.ticket);
        }
        if (OnColletSpSurprise != null)
        {
            OnColletSpSurprise(ret.bSucc, ret.ErrorMsg, ret.money, ret.ticket);
        }
    }
    //向服务器发送收花请求
    public static void SendReapGrass(List<int> indexList)
    {
        C2S_Msg_ReapGrass_Req req = new C2S_Msg_ReapGrass_Req();
        req.ReqIndexList = new List<int>();
        // The indices are copied into a fresh list, so clearing haveIndexList after sending leaves
        // the queued packet's list intact.
        req.ReqIndexList.AddRange(indexList);
        NetManager.Instance.SendPkg(req);
    }
    //向服务器发送获得种子数量的请求
    public static void GetSeedCountReq()
    {
        C2S_Msg_GetGoodsCount_Req req = new C2S_Msg_GetGoodsCount_Req();
        req.GidList = new List<int>();
        // GetGoodsCountRet writes the count for this gid into plant.seedCount.
        req.GidList.Add(100);
        NetManager.Instance.SendPkg(req);
    }
    //向服务器发送获得肥料数量的请求
    public static void GetManureCountReq()
    {
        C2S_Msg_GetGoodsCount_Req req = new C2S_Msg_GetGoodsCount_Req();
        req.GidList = new List<int>();
        // GetGoodsCountRet maps these three gids in order to manureCount[0], [1] and [2].
        req.GidList.Add(150);
        req.GidList.Add(151);
        req.GidList.Add(152);
        NetManager.Instance.SendPkg(req);
    }
    //向服务器发送给植物施肥的请求
    public static void SendFertPlant(int index, int manureGid)
    {
        C2S_Msg_FertilizePlant_Req req = new C2S_Msg_FertilizePlant_Req();
        req.PlantPosIndex = index;
        req.ManureGid = manureGid;
        NetManager.Instance.SendPkg(req);
    }
    //向服务器发送种植的请求
    public static void SendPlantSeed(int index)
    {
        C2S_Msg_GrowPlant_Req req = new C2S_Msg_GrowPlant_Req();
        req.PlantPosIndex = index;
        NetManager.Instance.SendPkg(req);
    }
    //向服务器发送进入外景请求的消息
    public static void RefreshOutDoorLogicReq()
    {
        C2S_Msg_RefreshOutDoorLogic_Req req = new C2S_Msg_RefreshOutDoorLogic_Req();
        NetManager.Instance.SendPkg(req);
    }
    //向服务器请求收获植物
    public static void CollectPlantReq(int index)
    {
        C2S_Msg_GatherPlant_Req req = new C2S_Msg_GatherPlant_Req();
        req.PlantIndex = index;
        NetManager.Instance.SendPkg(req);
    }

    //请求收取成熟的植物
    public static void CollectAllPlantReq()
    {
        C2S_Msg_CollectAllFlower_Req req = new C2S_Msg_CollectAllFlower_Req();
        NetManager.Instance.SendPkg(req);
    }
    //收花的返回
    static void GetReapGrassRet(int cmd, S2C_Msg_ReapGrass_Ret ret)
    {
        if (ret.bSucc == true)
        {
            // Non-lucky flowers were already paid for locally in HaveFlower, so the reply only
            // adds GoldCount lucky items; AddLuckFlower ignores a count of zero or less.
            AddLuckFlower(ret.GoldCount);
        }
        else
        {
            Debug.LogError("收取银元宝失败！ " + ret.ErrorMsg);
        }
        if (OnReapGrassRet != null)
        {
            OnReapGrassRet(ret.bSucc, ret.ErrorMsg, ret.GoldCount > 0);
        }
    }
    //种植的返回
    static void GetGrowPlantRet(int cmd, S2C_Msg_GrowPlant_Ret ret)
    {
        if (ret.bSucc == true)
        {
            Debug.Log("种植植物成功！！！");
            PlantItem item = S2CDataStructSW.ToPlantItem(ret.Plant);
            // PlantSeed adds the plant and takes one seed only if the slot holds no plant with
            // count above zero.
            OutdoorModel.PlantSeed(item);
        }
        else
        {
            Debug.Log("种植植物失败！！！");
        }
        if (OnGrowPlantOver != null)
        {
            OnGrowPlantOver(ret.bSucc, ret.ErrorMsg, ret.Plant.Index);
        }
    }
    //给植物施肥的返回
    static void GetFertPlantRet(int cmd, S2C_Msg_FertilizePlant_Ret ret)
    {
        if (ret.bSucc == true)
        {
            ItemModel.AddItem(ret.ManuneGid, -1);  //肥料数量-1
            PlantItem item = S2CDataStructSW.ToPlantItem(ret.PtItem);
            // Remove-then-add replaces the stored plant at that slot with the server's fertilized
            // copy, leaving one entry per index.
            PlantModel.RemovePlant(ret.PtItem.Index);
            PlantModel.AddPlant(item);
        }
        else
        {
            Debug.Log("给植物施肥失败！");
        }
        if (OnFertPlantOver != null)
        {
            OnFertPlantOver(ret.bSucc, ret.ErrorMsg, ret.PtItem.Index);
        }
    }

    /// <summary>
    /// Only CheckOutDoorReady reads this flag here.
    /// </summary>
    public static bool grassDataReady = false;
    /// <summary>
    /// Handle of the pending delayed reap send; HaveFlower kills it and starts a new one so that
    /// reaps made close together share one request.
    /// </summary>
    static Coroutine m_haveMoneyCo;
    /// <summary>
    /// Flower indices reaped locally and not yet sent; filled by HaveFlower, drained by
    /// HaveFlowerDelaySend.
    /// </summary>
    static List<int> haveIndexList = new List<int>();
    static void RefreshOutDoorRet(int cmd, S2C_Msg_RefreshOutDoorLogic_Ret ret)
    {
        if (ret.bSucc == true)
        {
            Proto_OutDoorUpdateData data = ret.OutDoorUpdateData;
            PlayerData.Instance.dayNight.dayNightStatus = data.bDayTime ? DayNightStatus.Day : DayNightStatus.Night;
            PlayerData.Instance.role.roleStatus = (RoleStatus)ret.Status;
            PlayerData.Instance.friend.visiteFrd = PlayerData.Instance.friend[(FriendType)ret.FriendStatus];
            if (PlayerData.Instance.friend.visiteFrd != null)
            { 
                // The server position is one-based; for example FriendPosIndex 1 becomes FriendPos
                // value 0.
                PlayerData.Instance.friend.visiteFrd.pos = (FriendPos)(ret.FriendPosIndex-1);
            }
            PlayerData.Instance.signData.state = (SignState)ret.SignState;
            //处理当前的花
            if (data.AddGrass != null)
            {
                for (int i = 0, count = data.AddGrass.Count; i < count; i++)
                {
                    GrassItem item = S2CDataStructSW.ToGrassItem(data.AddGrass[i]);
                    // New grass is appended, not replaced, so the grass already held stays.
                    PlayerData.Instance.grass.Add(item);
                }
            }

            //处理服务器帮收获花的收益
            PlayerData.Instance.user.autoTotalMoney += data.AutoHarvestCount;
            // Auto-harvest income is added before the money check below, so the comparison covers
            // the local balance with this income already included.
            CurrencyModel.AddMoeney(data.AutoHarvestCount);

            //处理服务器端植物有变化的部分
            if (data.ChangedPlant != null)
            {
                for (int i = 0, count = data.ChangedPlant.Count; i < count; ++i)
                {
                    PlantItem item = S2CDataStructSW.ToPlantItem(data.ChangedPlant[i]);
                    // As in the fertilize reply, each changed plant replaces whatever entry had
                    // its index.
                    PlantModel.RemovePlant(item.index);
                    PlantModel.AddPlant(item);
                }
            }
            //处理服务器的事件
            if (data.EventList != null)
            {
                for (int i = 0; i < data.EventList.Count; ++i)
                {
                    var eventItem = data.EventList[i];
                    // Each event is handed to S2CDataStructSW for conversion; the resulting queue
                    // is read later through GetEvent and DoEventOver.
                    S2CDataStructSW.ToTimeLineEvent(eventItem);
                }
            }
            //数据同步
            if (PlayerData.Instance.currency.money != ret.money)
            {
                string bug = string.Format("玩家ID:{0} 金币出现与服务器不同步!!!进行同步!本地金币:{1} 服务器金币:{2}", 
                    PlayerData.Instance.role.roleId, PlayerData.Instance.currency.money, ret.money);
                BuglyHelper.PostBugAttackedStack(bug);
                PlayerData.Instance.currency.money = ret.money;
            }
            if (PlayerData.Instance.currency.ticket != ret.Ticket)
            {
                string bug = string.Format("玩家ID:{0} 奖券出现与服务器不同步!!!进行同步!!!本地奖券:{1} 服务器奖券:{2}", 
                    PlayerData.Instance.role.roleId, PlayerData.Instance.currency.ticket, ret.Ticket);
                BuglyHelper.PostBugAttackedStack(bug);
                PlayerData.Instance.currency.ticket = ret.Ticket;
            }
            PlayerData.Instance.elfData.spGid = ret.OutDoorUpdateData.SpGid;
        }
        if (RefreshOutDoorOver != null)
        {
            RefreshOutDoorOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static bool CheckOutDoorReady()
    {
        if (grassDataReady == true)
        {
            return true;
        }
        return false;
    }

    static IEnumerator HaveFlowerDelaySend()
    {
        // Each HaveFlower call restarts this wait, so reaping indices 3, 5 and 7 within a second
        // of each other sends one request with [3, 5, 7].
        yield return new WaitForSeconds(1f);
        SendReapGrass(haveIndexList);
        // Cleared after the send so the next batch starts empty; SendReapGrass has already copied
        // the indices.
        haveIndexList.Clear();
        yield break;
    }
    //服务器返回查询的消息后执行
    public static void GetGoodsCountRet(int cmd, S2C_Msg_GetGoodsCount_Ret ret)
    {
        if (ret.bSucc == true)
        {
            Dictionary<int, int> item2Num = ret.Gid2Count;
            // Keys outside the four known gids are skipped, and gids missing from the reply leave
            // their stored counts as they were.
            foreach (int v in item2Num.Keys)
            {
                if (v == 100)
                {
                    PlayerData.Instance.plant.seedCount = item2Num.GetValue(v);
                }
                else if (v == 150)
                {
                    PlayerData.Instance.plant.manureCount[0] = item2Num.GetValue(v);
                }
                else if (v == 151)
                {
                    PlayerData.Instance.plant.manureCount[1] = item2Num.GetValue(v);
                }
                else if (v == 152)
                {
                    PlayerData.Instance.plant.manureCount[2] = item2Num.GetValue(v);
                }
            }
        }
        else
        {
            Debug.Log("获得植物种子数量失败！！" + ret.ErrorMsg);
        }
        if (OnGetGoodsCountOver != null)
        {
            OnGetGoodsCountOver(ret.bSucc, ret.ErrorMsg);
        }
    }
    //收获植物的返回
    public static void GetCollectPlantRet(int cmd, S2C_Msg_GatherPlant_Ret ret)
    {
        // Stays null on failure or when the reply has no Goods, and in those cases the callback
        // receives null.
        PlantFlowerItem plantFlower = null;
        if (ret.bSucc == true)
        {
            if (ret.Goods != null)
            {
                plantFlower = PlantFlowerItem.Create(ret.Goods.Gid, ret.Goods.Count);
            }
            PlantModel.RemovePlant(ret.PlantIndex);
            FlowerBasketModel.AddPlantFlower(plantFlower);
            // The server's level and experience are stored as given, not added to the local
            // values.
            GardenerModel.RefreshExp(ret.Lv, ret.CurrentExp);
        }
        else
        {
            Debug.Log("收获植物失败！");
        }
        if (OnCollectPlantOver != null)
        {
            OnCollectPlantOver(ret.bSucc, ret.ErrorMsg, plantFlower);
        }
    }

    //收获全部已经可以采摘的植物的返回
    public static void GetCollectAllPlantRet(int cmd, S2C_Msg_CollectAllFlower_Ret ret)
    {
        // Both lists are created before the success check, so the callback gets empty lists on
        // failure, never null.
        List<PlantFlowerItem> plantFlowerList = new List<PlantFlowerItem>();
        List<PlantItem> removePlantList = new List<PlantItem>();
        if (ret.bSucc == true)
        {
            //获得的物品（植物果实）
            if (ret.PtGoods != null)
            {
                // Goods sharing a gid are merged by a linear search, e.g. (A,2), (A,3), (B,1)
                // becomes (A,5), (B,1).
                for (int i = 0, max1 = ret.PtGoods.Count; i < max1; i++)
                {
                    bool isInList = false;
                    for (int j = 0, max2 = plantFlowerList.Count; j < max2; j++)
                    {
                        if (plantFlowerList[j].gid == ret.PtGoods[i].Gid)
                        {
                            plantFlowerList[j].AddCount(ret.PtGoods[i].Count);
                            isInList = true;
                            break;
                        }
                    }
                    if (isInList == false)
                    {
                        plantFlowerList.Add(PlantFlowerItem.Create(ret.PtGoods[i].Gid, ret.PtGoods[i].Count));
                    }
                }
                FlowerBasketModel.AddPlantFlowerList(plantFlowerList);
            }
            //删除的植物
            if (ret.RemovePlantIndex != null)
            {
                for (int i = 0, max1 = ret.RemovePlantIndex.Count; i < max1; ++i)
                {
                    // The plant returned by RemovePlant is collected so the callback can show what
                    // was harvested.
                    PlantItem plant = PlantModel.RemovePlant(ret.RemovePlantIndex[i]);
                    removePlantList.Add(plant);
                }
            }
            //经验保存
            GardenerModel.RefreshExp(ret.Lv, ret.CurrentExp);
        }
        if (OnCollectAllPlantOver != null)
        {
            OnCollectAllPlantOver(ret.bSucc, ret.ErrorMsg, plantFlowerList, removePlantList);
        }
    }
    public static List<GrassItem> GetFlowerInfo()
    {
        return PlayerData.Instance.grass.GetList();
    }
    public static List<PlantItem> GetPlantInfo()
    {
        return PlayerData.Instance.plant.GetList();
    }
    /// <summary>
    /// A plant entry whose count is zero or less counts as an empty slot.
    /// </summary>
    public static bool HasPlant(int index)
    {
        bool isHas = false;
        List<PlantItem> plant = GetPlantInfo();
        for (int i = 0, count = plant.Count; i < count; ++i)
        {
            // Matches the plant's slot index field, not its position in the list.
            if (plant[i].index == index && plant[i].count > 0)
            {
                isHas = true;
                return isHas;
            }
        }
        return isHas;
    }

    //种植
    public static void PlantSeed(PlantItem item)
    {
        if (HasPlant(item.index) == false)
        {
            // A seed is spent only when the slot was empty, so a duplicate grow reply does not
            // take two seeds.
            PlantModel.AddSeedNum(-1);
            PlantModel.AddPlant(item);
        }
        else
        {
            Debug.LogError("请求种植的地方已有植物了！");
        }
    }
    /// <summary>
    /// Searches PlantModel's list rather than GetPlantInfo's list, and returns null when no plant
    /// has that slot index.
    /// </summary>
    public static PlantItem GetPlantByIndex(int index)
    {
        List<PlantItem> plantList = PlantModel.GetPlantList();
        for (int i = 0,count = plantList.Count; i < count; ++i)
        {
            if (plantList[i].index == index)
            {
                return plantList[i];
            }
        }
        return null;
    }
    //判断是否有花可收
    public static bool CanHaveFlower()
    {
        return PlayerData.Instance.grass.count != 0;
    }
    /// <summary>
    /// Looks up by the flower's index field and returns null when none matches.
    /// </summary>
    public static GrassItem GetFlowerByIndex(int index)
    {
        List<GrassItem> flower = GetFlowerInfo();
        for (int i = 0, count = flower.Count; i < count; ++i)
        {
            GrassItem temp = flower[i];
            if (temp.index == index)
            {
                return temp;
            }
        }
        return null;
    }

    //收花
    public static bool HaveFlower(int index)
    {
        // HaveFlower reads item.bLuck directly, so the index must belong to a flower that is
        // currently held.
        GrassItem item = GetFlowerByIndex(index);
        bool luck = item.bLuck;
        if (luck == false)  //不是幸运水仙
        {
            // Only ordinary flowers pay FlowerMoney here; lucky ones are paid when the server
            // reply brings GoldCount.
            CurrencyModel.AddMoeney(FlowerMoney);
        }
        // The flower leaves local state right away, before the server has confirmed the batched
        // request.
        PlayerData.Instance.grass.Remove(item);
        haveIndexList.Add(index);
        GlobalCoroutine.Instance.KillCoroutine(m_haveMoneyCo);
        m_haveMoneyCo = GlobalCoroutine.Instance.PlayCoroutine(HaveFlowerDelaySend());
        // Returns whether the reaped flower was lucky, so the caller can react before the server
        // replies.
        return luck;
    }
    public static void FindLuckFlowerAndHave()
    {
        // This is a list position, unlike the index field GetFlowerByIndex matches, so it pairs
        // with RemoveAt below.
        int index = GetLuckFlowerIndex();
        if (index == -1)
        {
            return;
        }
        AddLuckFlower(1);
        PlayerData.Instance.grass.RemoveAt(index);
    }
    public static int GetLuckFlowerIndex()
    {
        List<GrassItem> flower = GetFlowerInfo();
        for (int i = 0; i < flower.Count; i++)
        {
            if (flower[i].bLuck == true)
            {
                return i;
            }
        }
        return -1;
    }
    public static int FlowerNumber()
    {
        List<GrassItem> flowers = GetFlowerInfo();
        return flowers.Count;
    }
    /// <summary>
    /// Free flower slots below MaxFlower, e.g. 30 - 12 held = 18.
    /// </summary>
    public static int HaveFlowerNum()
    {
        return MaxFlower - FlowerNumber();
    }
    #region 幸运道具
    //增减幸运道具
    public static void AddLuckFlower(int num = 1)
    {
        // Zero and negative counts are ignored, so this method can only add lucky items.
        if (num <= 0)
        {
            return;
        }

        PackageModel.AddLuckItem(LuckFlowerGid, num);
    }
    #endregion

    #region 时间轴相关
    public static TimeLineEventWrapper GetEvent()
    {
        // Dequeue removes the event, so each event is returned once.
        return Singleton<TimeLineEvent>.Instance.Dequeue();
    }
    public static bool DoEventOver()
    {
        // True when the event queue is empty.
        return !Singleton<TimeLineEvent>.Instance.HaveEvent();
    }
    public static bool IsDay()
    {
        return PlayerData.Instance.dayNight.dayNightStatus == DayNightStatus.Day;
    }
    public static bool IsNight()
    {
        // Any status other than Day counts as night.
        return !IsDay();
    }
    /// <summary>
    ///  获得当前服务器刷新过了多少次，用于精灵的领取
    /// </summary>
    /// <returns></returns>
    public static int GetDateCount()
    {
        return PlayerData.Instance.dayNight.count;
    }
    /// <summary>
    /// 获得精灵的领取间隔
    /// </summary>
    /// <returns></returns>
    public static int GetSSPrizeInterval()
    {
        return GameConfig.Common().ColletSSInter;
    }

    #endregion
    /// <summary>
    /// Registration runs on the class's first use, so the handlers are hooked before any request
    /// method here can send a packet.
    /// </summary>
    static OutdoorModel()
    {
        //刷新领地请求的回包
        NetManager.Instance.AddListener<S2C_Msg_RefreshOutDoorLogic_Ret>(RefreshOutDoorRet);
        //收花请求的回包
        NetManager.Instance.AddListener<S2C_Msg_ReapGrass_Ret>(GetReapGrassRet);
        //种植请求的回包
        NetManager.Instance.AddListener<S2C_Msg_GrowPlant_Ret>(GetGrowPlantRet);
        //施肥请求的回包
        NetManager.Instance.AddListener<S2C_Msg_FertilizePlant_Ret>(GetFertPlantRet);
        //获得道具个数请求的回包
        NetManager.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
        //收获植物请求的回包
        NetManager.Instance.AddListener<S2C_Msg_GatherPlant_Ret>(GetCollectPlantRet);
        //收获全部已经可以采摘的植物请求的回包
        NetManager.Instance.AddListener<S2C_Msg_CollectAllFlower_Ret>(GetCollectAllPlantRet);
        // Reply to ColletSpSurpriseReq; it credits money and ticket on success.
        NetManager.Instance.AddListener<S2C_Msg_ColletSpSurprise_Ret>(ColletSpSurpriseRet);
    }

}
