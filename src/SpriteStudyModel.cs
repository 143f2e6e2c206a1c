/*
 * Client-side logic for a timed sprite-energy research feature, kept in the shared
 * Singleton<PlayerData>.Instance.spriteStudyDate. Each *Req method sends a packet through
 * NetManager. The static constructor registers the matching reply handlers, which copy reply
 * fields into spriteStudyDate on success and then invoke a public Action with the success flag and
 * error message. SetEnergyValue, AutoPut and GetSpriteStudyEnegy manage four energy slots locally,
 * and StartResearchSpriteEnegyReq reads those slots to build its packet. A finish notify clears
 * the state and credits the rewards.
 */
using System;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

public class SpriteStudyModel
{
    /// <summary>
    /// Raised after every start-research reply, on success or failure. Assigning it also triggers
    /// the static constructor, so the listeners are registered before any reply can arrive.
    /// </summary>
    public static Action<bool, string> OnStartResearchSpriteEnegy;

    /// <summary>
    /// Precondition: all four slots must be non-null, because each one is dereferenced for gid and
    /// count while the packet is built.
    /// </summary>
    public static void StartResearchSpriteEnegyReq()
    {
        C2S_Msg_StartResearchSpriteEnegy_Req pkg = new C2S_Msg_StartResearchSpriteEnegy_Req();
        SpriteEnegyItem enegy1 = GetSpriteStudyEnegy(1);
        SpriteEnegyItem enegy2 = GetSpriteStudyEnegy(2);
        SpriteEnegyItem enegy3 = GetSpriteStudyEnegy(3);
        SpriteEnegyItem enegy4 = GetSpriteStudyEnegy(4);
        // Entries are added in slot order 1 to 4, so the position of each entry in the list
        // matches its slot index.
        pkg.SpEnegy = new List<Proto_GoodsItem>();
        pkg.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy1.gid, Count = enegy1.count });
        pkg.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy2.gid, Count = enegy2.count });
        pkg.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy3.gid, Count = enegy3.count });
        pkg.SpEnegy.Add(new Proto_GoodsItem() { Gid = enegy4.gid, Count = enegy4.count });

        // The local tool level is sent as the enum value, so it must hold a value that
        // Proto_SpriteComputeType defines.
        pkg.ReaSearchTool = (Proto_SpriteComputeType)Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// C# runs this once, before the first use of any static member. Until then no reply handlers
    /// are registered, and replies for this class are not processed.
    /// </summary>
    static SpriteStudyModel()
    {
        //监听使用精灵能量开始研究
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_StartResearchSpriteEnegy_Ret>(StartResearchSpriteEnegyRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpriteResearchInfo_Ret>(GetSpriteResearchInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpriteReserchFinish_Notify>(SpriteReserchFinishNotify);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_FinishSpriteReaserch_Ret>(FinishSpriteReaserchRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpeedUpSp_Ret>(SpeedUpSpRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CancelSpeedUpSp_Ret>(CancelSpeedUpSpRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_CreateNextRequstSpEnergy_Ret>(CreateNextRequstSpEnergyRet);
    }
    private static void StartResearchSpriteEnegyRet(int cmd, S2C_Msg_StartResearchSpriteEnegy_Ret ret)
    {
        if (ret.bSucc)
        {
            // The server's tool level and times overwrite the local values, so the client follows
            // what the server accepted rather than what it sent.
            Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = (int)ret.Tools;
            Singleton<PlayerData>.Instance.spriteStudyDate.bResearching = true;
            Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyTotalTime = ret.TotalTime.ExToMilliseconds();
            // The task gid list is set here. The speed-up and cancel replies reset it to null, and
            // CreateNextRequstSpEnergyRet replaces it.
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpEnergyGids;
            //扣除车票在ret里面
            CurrencyModel.ReduceTicket(ret.CostTicket);
        }
        else
        {
            Debug.Log("请求失败!");
        }

        if (OnStartResearchSpriteEnegy != null)
        {
            OnStartResearchSpriteEnegy(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static Action<bool, string> OnGetSpriteResearchInfo;

    public static void GetSpriteResearchInfoReq()
    {
        C2S_Msg_GetSpriteResearchInfo_Req pkg = new C2S_Msg_GetSpriteResearchInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
    /// <summary>
    /// On success, all time, task and tool fields are overwritten. The four slots are replaced only
    /// when SpEnergyList has exactly four entries; otherwise the current local slots are kept.
    /// </summary>
    private static void GetSpriteResearchInfoRet(int cmd, S2C_Msg_GetSpriteResearchInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            if (ret.SpEnergyList != null && ret.SpEnergyList.Count == 4)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = SpriteEnegyItem.Create(ret.SpEnergyList[0].Gid, ret.SpEnergyList[0].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = SpriteEnegyItem.Create(ret.SpEnergyList[1].Gid, ret.SpEnergyList[1].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = SpriteEnegyItem.Create(ret.SpEnergyList[2].Gid, ret.SpEnergyList[2].Count);
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = SpriteEnegyItem.Create(ret.SpEnergyList[3].Gid, ret.SpEnergyList[3].Count);
            }
            Singleton<PlayerData>.Instance.spriteStudyDate.bResearching = ret.bResearching;
            Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyTotalTime = ret.TotalTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpriteEnergyGids;
            Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = (int)ret.Tool;
        }
        else
        {
            Debug.Log("获取精灵研究所失败!");
        }

        if (OnGetSpriteResearchInfo != null)
        {
            OnGetSpriteResearchInfo(ret.bSucc, ret.ErrorMsg);
        }
    }


    public static Action<bool, string> OnFinishSpriteReaserch;

    public static void FinishSpriteReaserchReq()
    {
        C2S_Msg_FinishSpriteReaserch_Req pkg = new C2S_Msg_FinishSpriteReaserch_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
    /// <summary>
    /// The reply updates no local state in either branch. Clearing the state and granting rewards
    /// happen in SpriteReserchFinishNotify.
    /// </summary>
    private static void FinishSpriteReaserchRet(int cmd, S2C_Msg_FinishSpriteReaserch_Ret ret)
    {
        if (ret.bSucc)
        {
        }
        else
        {
            Debug.Log("本地研究完成时间与服务器时间不同步!");
        }

        if (OnFinishSpriteReaserch != null)
        {
            OnFinishSpriteReaserch(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// The postcard argument is null when the notify carries none. The list holds a money entry
    /// when money is non-zero, plus one entry per item in ManuneList.
    /// </summary>
    public static Action<SpritePostcardItem, List<Item>> OnSpriteReserchFinish;
    private static void SpriteReserchFinishNotify(int cmd, S2C_Msg_SpriteReserchFinish_Notify ret)
    {
        // The study state is cleared before any reward is processed, whatever the notify contains.
        Singleton<PlayerData>.Instance.spriteStudyDate.Clear();
        List<Item> itemList = new List<Item>();

        //钱
        if (ret.Money != 0)
        {
            // Money appears in the list passed to listeners and is also credited through
            // CurrencyModel. A zero amount does neither.
            itemList.Add(SmallItem.Create(SmallItemType.Money, ret.Money));
            CurrencyModel.AddMoeney(ret.Money);
        }

        SpritePostcardItem postcard = null;
        if (ret.postcard != null)
        {
            postcard = SpritePostcardItem.Create(ret.postcard.Uid, ret.postcard.plotIdx);
            Singleton<PlayerData>.Instance.postcards.Add(postcard);
            Debug.Log("[SpriteStudyModel]SpriteReserchFinishNotify 研究完成 精灵明信片主题:" +
                ret.postcard.Theme + "====" + ret.postcard.plotIdx);
        }

        if (ret.ManuneList != null)
        {
            for (int i = 0; i < ret.ManuneList.Count; i++)
            {
                // The item's Gid is cast straight to SmallItemType to build the display entry,
                // while PackageModel receives the raw Gid.
                itemList.Add(SmallItem.Create((SmallItemType)ret.ManuneList[i].Gid,
                    ret.ManuneList[i].Count));
                PackageModel.AddLuckItem(ret.ManuneList[i].Gid, ret.ManuneList[i].Count);
            }
        }

        if (OnSpriteReserchFinish != null)
        {
            OnSpriteReserchFinish(postcard, itemList);
        }
    }

    public static Action<bool, string> OnSpeedUpSp;

    public static void SpeedUpSpReq()
    {
        C2S_Msg_SpeedUpSp_Req pkg = new C2S_Msg_SpeedUpSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
    /// <summary>
    /// On success, the task gid list is cleared and AddSpriteEnegy(gid, -1) is called once for each
    /// requested gid. A gid listed twice is therefore decremented twice.
    /// </summary>
    private static void SpeedUpSpRet(int cmd, S2C_Msg_SpeedUpSp_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = null;
            for (int i = 0; i < ret.RequstGids.Count; i++)
            {
                SpriteEnegyModel.AddSpriteEnegy(ret.RequstGids[i], -1);
            }
            // Both remaining times are updated only when LeftTime is present. NextRequstLeftTime
            // is read inside the same check.
            if (ret.LeftTime != null)
            {
                Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime = ret.LeftTime.ExToMilliseconds();
                Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
            }
        }
        else
        {
            Debug.Log("加速研究所请求失败!");
        }

        if (OnSpeedUpSp != null)
        {
            OnSpeedUpSp(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static Action<bool, string> OnCancelSpeedUpSp;

    public static void CancelSpeedUpSpReq()
    {
        C2S_Msg_CancelSpeedUpSp_Req pkg = new C2S_Msg_CancelSpeedUpSp_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
    /// <summary>
    /// On success, the pending task gid list is dropped and only the task timer is refreshed. The
    /// study timer is left unchanged.
    /// </summary>
    private static void CancelSpeedUpSpRet(int cmd, S2C_Msg_CancelSpeedUpSp_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = null;
            Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
        }
        else
        {
            Debug.Log("取消加速失败!");
        }

        if (OnCancelSpeedUpSp != null)
        {
            OnCancelSpeedUpSp(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static Action<bool, string> OnCreateNextRequstSpEnergy;

    public static void CreateNextRequstSpEnergyReq()
    {
        C2S_Msg_CreateNextRequstSpEnergy_Req pkg = new C2S_Msg_CreateNextRequstSpEnergy_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
    /// <summary>
    /// On success, the task gid list is replaced wholesale with the server's list. Nothing else
    /// changes.
    /// </summary>
    private static void CreateNextRequstSpEnergyRet(int cmd, S2C_Msg_CreateNextRequstSpEnergy_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid = ret.RequstSpEnergyGids;
        }
        else
        {
            Debug.Log("响应失败!");
        }

        if (OnCreateNextRequstSpEnergy != null)
        {
            OnCreateNextRequstSpEnergy(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// These values are read from config on every access. The first element of SpriteStudyEnegyNeed
    /// is the per-slot minimum and the second is the maximum.
    /// </summary>
    public static int MinPerFlower
    {
        get { return GameConfig.Common(1, 1).SpriteStudyEnegyNeed[0]; }
    }

    public static int MaxPerFlower
    {
        get { return GameConfig.Common(1, 1).SpriteStudyEnegyNeed[1]; }
    }

    /// <summary>
    /// The slot's previous content, if any, is first handed back through AddSpriteEnegyItem. The
    /// new item is then capped at MaxPerFlower. For example, with 30 in stock and a maximum of 20,
    /// the slot gets a new item of 20. At or under the cap, the slot stores the object that
    /// GetSpriteEnegyByGidFake returned. An index outside 1 to 4 changes no slot.
    /// </summary>
    public static void SetEnergyValue(int index, int gid)
    {
        //将以前放入的精灵能量补给玩家
        if (index == 1 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1);
        }
        if (index == 2 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2);
        }
        if (index == 3 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3);
        }
        if (index == 4 && Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 != null)
        {
            SpriteEnegyModel.AddSpriteEnegyItem(Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4);
        }    
        //放入的精灵能量数量不超过上限
        SpriteEnegyItem enegyItem = SpriteEnegyModel.GetSpriteEnegyByGidFake(gid);
        if(enegyItem.count > MaxPerFlower)
        {
            enegyItem = SpriteEnegyItem.Create(gid, MaxPerFlower);
        }
        
        if (index == 1)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = enegyItem;
        }
        if (index == 2)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = enegyItem;
        }
        if (index == 3)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = enegyItem;
        }
        if (index == 4)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = enegyItem;
        }
    }

    /// <summary>
    /// Returns null both for an empty slot and for an index outside 1 to 4.
    /// </summary>
    public static SpriteEnegyItem GetSpriteStudyEnegy(int index)
    {
        if (index == 1)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1;
        }
        if (index == 2)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2;
        }
        if (index == 3)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3;
        }
        if (index == 4)
        {
            return Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4;
        }
        return null;
    }

    /// <summary>
    /// Sets only the local value. StartResearchSpriteEnegyReq sends it, and the server's reply may
    /// overwrite it.
    /// </summary>
    public static void SetStudyToolLv(int Toolslv)
    {

        Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = Toolslv;
    }

    public static bool IsResearching()
    {
        return Singleton<PlayerData>.Instance.spriteStudyDate.bResearching;
    }

    //自动摆放精灵能量
    //按数量从高到低选取能量，每种能量数量在配置的下限和上限之间
    public static void AutoPut()
    {
        //查找空位
        int emptyPos = 0;
        // Filled slots are kept as they are. Each filled slot has its count passed negated to
        // AddEnegyCount before the store list is read. Each empty slot adds one to emptyPos, which
        // caps how many picks are made.
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 == null)
        {
            emptyPos++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 == null)
        {
            emptyPos++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 == null)
        {
            emptyPos++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3.count);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 == null)
        {
            emptyPos++;
        }
        else
        {
            SpriteEnegyModel.AddEnegyCount(
                Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4.gid, -Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4.count);
        }
        
        //查找精灵能量库
        List<SpriteEnegyItem> enegyList = SpriteEnegyModel.GetAllSpriteEengy(false);
        //降序排列
        List<SpriteEnegyItem> targetList = new List<SpriteEnegyItem>();
        // Each pass picks the largest remaining stack. Example: two empty slots, minimum 5,
        // maximum 20, stock A=45 and B=8. The first pass takes 20 of A, leaving 25. The second
        // pass takes 20 of A again, so one gid can fill several slots.
        for (int i = 0; i < emptyPos; i++)
        {
            if (enegyList.Count <= 0)
            {
                break;
            }
            int maxCount = 0;
            // The scan starts at 1 because index 0 is the first candidate. The strict comparison
            // keeps the earlier entry when counts tie.
            for (int j = 1; j < enegyList.Count; j++)
            {
                if (enegyList[j].count > enegyList[maxCount].count)
                {
                    maxCount = j;
                }
            }
            //数量不足下限则停止，超过上限取上限
            if (enegyList[maxCount].count < MinPerFlower)
            {
                // The chosen entry is the largest, so if it is below the minimum no other entry
                // can meet it, and the loop ends.
                break;
            }
            if (enegyList[maxCount].count > MaxPerFlower)
            {
                targetList.Add(SpriteEnegyItem.Create(enegyList[maxCount].gid, MaxPerFlower));
                // The remainder stays in the list, so the same gid can be picked again in a later
                // pass.
                enegyList[maxCount].AddCount(-MaxPerFlower);
            }
            else
            {
                targetList.Add(SpriteEnegyItem.Create(enegyList[maxCount].gid, enegyList[maxCount].count));
                // The whole stack is used, so the entry is removed and cannot be picked twice.
                enegyList.RemoveAt(maxCount);
            }
        }
        //摆放
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 == null && targetList.Count > 0)
        {
            // Picks are placed into the empty slots in order 1 to 4, so the largest pick goes to
            // the lowest-numbered empty slot.
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1 = SpriteEnegyItem.Create(targetList[0].gid, targetList[0].count);
            targetList.RemoveAt(0);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 == null && targetList.Count > 0)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2 = SpriteEnegyItem.Create(targetList[0].gid, targetList[0].count);
            targetList.RemoveAt(0);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 == null && targetList.Count > 0)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3 = SpriteEnegyItem.Create(targetList[0].gid, targetList[0].count);
            targetList.RemoveAt(0);
        }
        if (Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 == null && targetList.Count > 0)
        {
            Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4 = SpriteEnegyItem.Create(targetList[0].gid, targetList[0].count);
            targetList.RemoveAt(0);
        }
    }

    /// <summary>
    /// The stored time is narrowed to int. A value beyond int range would not survive the cast
    /// intact.
    /// </summary>
    public static int GetStudyRemainTime()
    {
        return (int)Singleton<PlayerData>.Instance.spriteStudyDate.studyRemainTime;
    }

    public static int GetTaskRemainTime()
    {
        return (int)Singleton<PlayerData>.Instance.spriteStudyDate.taskRemainTime;
    }
}
