/*
 * Client-side model for a plant research feature, keeping its state in the shared
 * Singleton<PlayerData>.Instance.plantStudyData. Each public ...Req method sends one request
 * packet. The static constructor registers a handler for every matching response, and each handler
 * updates the shared data and then raises a static event so listeners can react. Local helpers
 * fill the four flower slots from the basket, check whether a pending task can be met, and turn
 * stored remaining times into live countdowns. Those countdowns work because every handler that
 * stores a remaining time also stores the local timestamp when it was received.
 */
using System;
using System.Collections.Generic;
using CSProto;
using XLua;

[Hotfix]
public class PlantStudyModel
{
    /// <summary>
    /// Each of these six events is raised by its response handler on success and on failure, with
    /// the server's success flag and error message, so subscribers must check the flag.
    /// </summary>
    public static Action<bool, string> OnGetPlantStudyInFoOver;
    public static Action<bool, string> OnStartPlantStudyOver;
    public static Action<bool, string> OnPlantStudyCompleteOver;
    public static Action<bool, string> OnAcceptTaskOver;
    public static Action<bool, string> OnRefuseTaskOver;
    public static Action<bool, string> OnGetNextTaskOver;
    /// <summary>
    /// Raised by the finish notification with the merged reward list and the new postcard; the
    /// postcard argument is null when the notification carried none.
    /// </summary>
    public static Action<List<Item>, PlantPostcardItem> OnCompletePlantStudyNotify;

    /// <summary>
    /// C# runs a static constructor once, before the first access to any static member. So no
    /// response handler is registered until some member of this class is first touched, and each
    /// handler is registered only once.
    /// </summary>
    static PlantStudyModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetResearchFlowerInfo_Ret>(GetResearchInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_StartResearchFlower_Ret>(GetStartPlantStudyRet);
        NetManager.Instance.AddListener<S2C_Msg_FinishFlowerReaserch_Ret>(PlantStudyCompleteRet);
        NetManager.Instance.AddListener<S2C_Msg_SpeedUpFr_Ret>(AcceptPlantStudyTaskRet);
        NetManager.Instance.AddListener<S2C_Msg_CancelSpeedUpFr_Ret>(RefusePlantStudyTaskRet);
        NetManager.Instance.AddListener<S2C_Msg_CreateNextRequstFlower_Ret>(GetNextTaskRet);
        NetManager.Instance.AddListener<S2C_Msg_FlowerResearchFinish_Notify>(GetCompletePlantStudyNot);
    }

    /// <summary>
    /// First element of the configured pair is the minimum flower count per slot; AutoPut stops
    /// filling once the largest remaining stack is below it.
    /// </summary>
    public static int MinPerFlower
    {
        get { return GameConfig.Common().PlantStudyFlowerNeed[0]; }
    }

    /// <summary>
    /// Second element is the maximum flower count per slot; AutoPut and SetFlowerValue cap a slot's
    /// count at this value.
    /// </summary>
    public static int MaxPerFlower
    {
        get { return GameConfig.Common().PlantStudyFlowerNeed[1]; }
    }

    public static void GetPlantStudyInfoReq()
    {
        C2S_Msg_GetResearchFlowerInfo_Req req = new C2S_Msg_GetResearchFlowerInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// Sends the four slots in order 1 to 4, together with the chosen machine level. Each slot is
    /// dereferenced, so all four must be filled, for example by AutoPut or SetFlowerValue, before
    /// calling this.
    /// </summary>
    public static void StartPlantStudyReq()
    {
        C2S_Msg_StartResearchFlower_Req req = new C2S_Msg_StartResearchFlower_Req();
        PlantFlowerItem flower1 = GetPlantStudyFlowers(1);
        PlantFlowerItem flower2 = GetPlantStudyFlowers(2);
        PlantFlowerItem flower3 = GetPlantStudyFlowers(3);
        PlantFlowerItem flower4 = GetPlantStudyFlowers(4);
        req.Flowers = new List<Proto_GoodsItem>();
        req.Flowers.Add(new Proto_GoodsItem() {Gid = flower1.gid, Count = flower1.count});
        req.Flowers.Add(new Proto_GoodsItem() {Gid = flower2.gid, Count = flower2.count});
        req.Flowers.Add(new Proto_GoodsItem() {Gid = flower3.gid, Count = flower3.count});
        req.Flowers.Add(new Proto_GoodsItem() {Gid = flower4.gid, Count = flower4.count});
        // The stored machine level is cast straight to the protocol enum, so level numbers must
        // equal the enum values; GetResearchInfoRet and GetStartPlantStudyRet cast the enum back
        // the same way.
        req.ResearchTools = (Proto_PlantComputeType)(Singleton<PlayerData>.Instance.plantStudyData.machineLv);
        NetManager.Instance.SendPkg(req);
    }

    public static void PlantStudyCompleteReq()
    {
        C2S_Msg_FinishFlowerReaserch_Req req = new C2S_Msg_FinishFlowerReaserch_Req();
        NetManager.Instance.SendPkg(req);
    }

    public static void AcceptPlantStudyTaskReq()
    {
        C2S_Msg_SpeedUpFr_Req req = new C2S_Msg_SpeedUpFr_Req();
        NetManager.Instance.SendPkg(req);
    }

    public static void RefusePlantStudyTaskReq()
    {
        C2S_Msg_CancelSpeedUpFr_Req req = new C2S_Msg_CancelSpeedUpFr_Req();
        NetManager.Instance.SendPkg(req);
    }

    public static void GetNextTaskReq()
    {
        C2S_Msg_CreateNextRequstFlower_Req req = new C2S_Msg_CreateNextRequstFlower_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// Full resync: on success the local data is cleared and rebuilt from the reply, so no state
    /// from earlier responses survives.
    /// </summary>
    private static void GetResearchInfoRet(int cmd, S2C_Msg_GetResearchFlowerInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.Clear();
            Singleton<PlayerData>.Instance.plantStudyData.state =
                (ret.bResearching ? PlantStudyState.Processing : PlantStudyState.ToStart);
            // Slots are filled by list position, index 0 to 3. Entries past the fourth are
            // ignored, and a shorter or null list leaves the remaining slots as Clear left them.
            List<Proto_GoodsItem> flowerList = ret.Flowers;
            if (flowerList != null)
            {
                if (flowerList.Count > 0)
                {
                    Singleton<PlayerData>.Instance.plantStudyData.flower1 = PlantFlowerItem.Create(flowerList[0].Gid,
                        flowerList[0].Count);
                }

                if (flowerList.Count > 1)
                {
                    Singleton<PlayerData>.Instance.plantStudyData.flower2 = PlantFlowerItem.Create(flowerList[1].Gid,
                        flowerList[1].Count);
                }

                if (flowerList.Count > 2)
                {
                    Singleton<PlayerData>.Instance.plantStudyData.flower3 = PlantFlowerItem.Create(flowerList[2].Gid,
                        flowerList[2].Count);
                }

                if (flowerList.Count > 3)
                {
                    Singleton<PlayerData>.Instance.plantStudyData.flower4 = PlantFlowerItem.Create(flowerList[3].Gid,
                        flowerList[3].Count);
                }
            }

            // Remaining and total times are stored in milliseconds, paired with the local receive
            // timestamp that GetStudyRemainTime later subtracts from.
            Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.totalStudyTime = ret.TotalTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.plantStudyData.machineLv = (int)(ret.Tools);
            // Either a task is pending, listed by its requested flower gids, or no task is pending
            // and the countdown until the next one is stored instead.
            if (ret.RequstFlowerGids != null && ret.RequstFlowerGids.Count > 0)
            {
                Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
                for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++)
                {
                    // Each requested gid becomes its own entry with count 1, so a gid listed twice
                    // gives two entries; CheckCanTask merges them by gid.
                    Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
                }
            }
            else
            {
                Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
                Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            }
        }
        else
        {
            UnityEngine.Debug.Log("获取植物研究数据失败！");
        }

        if (OnGetPlantStudyInFoOver != null)
        {
            OnGetPlantStudyInFoOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// On success the study becomes Processing, timing and machine level come from the server, the
    /// task list is replaced, and the server-reported ticket cost is deducted locally.
    /// </summary>
    private static void GetStartPlantStudyRet(int cmd, S2C_Msg_StartResearchFlower_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.state = PlantStudyState.Processing;
            Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.totalStudyTime = ret.TotalTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            Singleton<PlayerData>.Instance.plantStudyData.machineLv = (int)ret.Tools;
            Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
            Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Clear();
            for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++)
            {
                Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
            }

            // A negative amount is passed so that AddTicket subtracts the cost.
            CurrencyModel.AddTicket(-ret.CostTicket);
        }
        else
        {
            UnityEngine.Debug.Log("开始植物研究失败！");
        }

        if (OnStartPlantStudyOver != null)
        {
            OnStartPlantStudyOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// On success all local study data is reset, matching the state after a finished study.
    /// </summary>
    private static void PlantStudyCompleteRet(int cmd, S2C_Msg_FinishFlowerReaserch_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.Clear();
        }
        else
        {
            UnityEngine.Debug.Log("完成植物任务失败！");
        }

        if (OnPlantStudyCompleteOver != null)
        {
            OnPlantStudyCompleteOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Accepting a task shortens the study: the server returns the new remaining time and the
    /// flowers consumed, the task is closed, and the countdown to the next task starts.
    /// </summary>
    private static void AcceptPlantStudyTaskRet(int cmd, S2C_Msg_SpeedUpFr_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.remainTime = ret.LeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            for (int i = 0, imax = ret.FlowerGids.Count; i < imax; i++)
            {
                // Removes one basket flower per listed gid entry, so a gid that appears twice
                // removes two.
                FlowerBasketModel.AddPlantFlower(ret.FlowerGids[i], -1);
            }

            Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = false;
            Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
            // If the speed-up brought the remaining time to zero or below, the study is treated as
            // done and the local data is reset.
            if (Singleton<PlayerData>.Instance.plantStudyData.remainTime <= 0)
            {
                Singleton<PlayerData>.Instance.plantStudyData.Clear();
            }
        }
        else
        {
            UnityEngine.Debug.Log("接受植物任务失败！");
        }

        if (OnAcceptTaskOver != null)
        {
            OnAcceptTaskOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Refusing spends no flowers and leaves the study timing unchanged; it only closes the task
    /// and starts the next-task countdown.
    /// </summary>
    private static void RefusePlantStudyTaskRet(int cmd, S2C_Msg_CancelSpeedUpFr_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = false;
            Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime = ret.NextRequstLeftTime.ExToMilliseconds();
            Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp = TimeUtil.GetLocalCurrentTimeStamp();
        }
        else
        {
            UnityEngine.Debug.Log("拒绝植物任务失败！");
        }

        if (OnRefuseTaskOver != null)
        {
            OnRefuseTaskOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Replaces the task list with the newly requested gids, each with count 1, as in
    /// GetStartPlantStudyRet.
    /// </summary>
    private static void GetNextTaskRet(int cmd, S2C_Msg_CreateNextRequstFlower_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask = true;
            Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Clear();
            for (int i = 0, imax = ret.RequstFlowerGids.Count; i < imax; i++)
            {
                Singleton<PlayerData>.Instance.plantStudyData.taskGoods.Add(new Item(ret.RequstFlowerGids[i], 1));
            }
        }
        else
        {
            UnityEngine.Debug.Log(ret.ErrorMsg);
        }

        if (OnGetNextTaskOver != null)
        {
            OnGetNextTaskOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Builds a reward list for display while applying each reward locally: money first, then
    /// amulets merged by gid, then the optional postcard. The study data is cleared last.
    /// </summary>
    private static void GetCompletePlantStudyNot(int cmd, S2C_Msg_FlowerResearchFinish_Notify note)
    {
        List<Item> items = new List<Item>();
        if (note.Money != 0)
        {
            items.Add(SmallItem.Create(SmallItemType.Money, note.Money));
            CurrencyModel.AddMoeney(note.Money);
        }

        List<Proto_GoodsItem> amults = note.Amulets;
        if (amults != null)
        {
            for (int i = 0, imax = amults.Count; i < imax; i++)
            {
                bool isExsit = false;
                // Merges amulets that share a gid into one display entry. For example, amulets
                // (7,2) and (7,3) give one entry with count 5. The money entry is also compared by
                // gid.
                for (int j = 0, jmax = items.Count; j < jmax; j++)
                {
                    if (amults[i].Gid == items[j].gid)
                    {
                        isExsit = true;
                        items[j].count += amults[i].Count;
                    }
                }

                if (!isExsit)
                {
                    items.Add(LuckItem.Create(amults[i].Gid, amults[i].Count));
                }

                // The package receives every amulet entry as sent, whether or not its display
                // entry was merged.
                PackageModel.AddLuckItem(amults[i].Gid, amults[i].Count);
            }
        }

        PlantPostcardItem card = null;
        if (note.postcard != null)
        {
            card = PlantPostcardItem.Create(note.postcard.Uid, note.postcard.plotIdx);
            Singleton<PlayerData>.Instance.postcards.Add(card);
        }

        // The study data is cleared whether or not any reward was present.
        Singleton<PlayerData>.Instance.plantStudyData.Clear();
        if (OnCompletePlantStudyNotify != null)
        {
            OnCompletePlantStudyNotify(items, card);
        }
    }

    /// <summary>
    /// DoNotToLua is an XLua attribute that leaves this member out of the generated Lua bindings.
    /// </summary>
    [DoNotToLua]
    public static PlantFlowerItem GetPlantStudyFlowers(int index)
    {
        // Slot indices are 1 to 4; any other index returns null.
        if (index == 1)
        {
            return Singleton<PlayerData>.Instance.plantStudyData.flower1;
        }
        else if (index == 2)
        {
            return Singleton<PlayerData>.Instance.plantStudyData.flower2;
        }
        else if (index == 3)
        {
            return Singleton<PlayerData>.Instance.plantStudyData.flower3;
        }
        else if (index == 4)
        {
            return Singleton<PlayerData>.Instance.plantStudyData.flower4;
        }

        return null;
    }

    [DoNotToLua]
    public static PlantStudyState GetPlantStudyState()
    {
        return Singleton<PlayerData>.Instance.plantStudyData.state;
    }

    [DoNotToLua]
    public static bool GetHasPlantTask()
    {
        return Singleton<PlayerData>.Instance.plantStudyData.hasPlantTask;
    }

    /// <summary>
    /// Greedily fills only the empty slots with the largest basket stacks. For example, with 2
    /// empty slots, stacks A=12, B=5, C=3 and a min and max of 3 and 10: A is largest, so 10 is
    /// taken and A drops to 2. B is then largest, so all 5 are taken and B is removed.
    /// </summary>
    [DoNotToLua]
    public static void AutoPut()
    {
        int emptySolt = 0;
        if (Singleton<PlayerData>.Instance.plantStudyData.flower1 == null)
        {
            emptySolt += 1;
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower2 == null)
        {
            emptySolt += 1;
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower3 == null)
        {
            emptySolt += 1;
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower4 == null)
        {
            emptySolt += 1;
        }

        List<PlantFlowerItem> flowerList = FlowerBasketModel.GetAllPlantFlower(true, true);
        List<PlantFlowerItem> autoPutItem = new List<PlantFlowerItem>();
        for (int i = 0; i < emptySolt; i++)
        {
            if (flowerList.Count <= 0)
            {
                break;
            }

            int fitItemIdx = 0;
            // The comparison is strictly greater, so among equal counts the earliest stack in the
            // list is chosen.
            for (int j = 1, jmax = flowerList.Count; j < jmax; j++)
            {
                if (flowerList[j].count > flowerList[fitItemIdx].count)
                    fitItemIdx = j;
            }

            // The chosen stack is the largest, so if it is below the minimum no other stack can
            // qualify and filling stops.
            if (flowerList[fitItemIdx].count < MinPerFlower)
            {
                break;
            }

            // A stack above the maximum gives one capped portion and stays in the list with its
            // count reduced, so it can fill another slot in a later pass.
            if (flowerList[fitItemIdx].count > MaxPerFlower)
            {
                autoPutItem.Add(PlantFlowerItem.Create(flowerList[fitItemIdx].gid, MaxPerFlower));
                flowerList[fitItemIdx].AddCount(-MaxPerFlower);
            }
            else
            {
                autoPutItem.Add(PlantFlowerItem.Create(flowerList[fitItemIdx].gid, flowerList[fitItemIdx].count));
                flowerList.RemoveAt(fitItemIdx);
            }
        }

        // Picks are handed out in slot order 1 to 4, only to slots that are still null, largest
        // pick first.
        if (Singleton<PlayerData>.Instance.plantStudyData.flower1 == null && autoPutItem.Count > 0)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower1 =
                PlantFlowerItem.Create(autoPutItem[0].gid, autoPutItem[0].count);
            autoPutItem.RemoveAt(0);
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower2 == null && autoPutItem.Count > 0)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower2 =
                PlantFlowerItem.Create(autoPutItem[0].gid, autoPutItem[0].count);
            autoPutItem.RemoveAt(0);
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower3 == null && autoPutItem.Count > 0)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower3 =
                PlantFlowerItem.Create(autoPutItem[0].gid, autoPutItem[0].count);
            autoPutItem.RemoveAt(0);
        }

        if (Singleton<PlayerData>.Instance.plantStudyData.flower4 == null && autoPutItem.Count > 0)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower4 =
                PlantFlowerItem.Create(autoPutItem[0].gid, autoPutItem[0].count);
            autoPutItem.RemoveAt(0);
        }
    }

    /// <summary>
    /// First returns the slot's current flower to the basket, then takes the basket entry for gid,
    /// capped at the maximum. The lookup result is dereferenced, so gid must resolve to an entry.
    /// For an index outside 1 to 4, nothing is returned to the basket and nothing is assigned.
    /// </summary>
    [DoNotToLua]
    public static void SetFlowerValue(int index, int gid)
    {
        if (index == 1 && Singleton<PlayerData>.Instance.plantStudyData.flower1 != null)
        {
            FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower1);
        }

        if (index == 2 && Singleton<PlayerData>.Instance.plantStudyData.flower2 != null)
        {
            FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower2);
        }

        if (index == 3 && Singleton<PlayerData>.Instance.plantStudyData.flower3 != null)
        {
            FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower3);
        }

        if (index == 4 && Singleton<PlayerData>.Instance.plantStudyData.flower4 != null)
        {
            FlowerBasketModel.AddPlantFlower(Singleton<PlayerData>.Instance.plantStudyData.flower4);
        }

        PlantFlowerItem changeFlower = FlowerBasketModel.GetFlowerByGidFake(gid);
        // Below or at the cap, the slot holds the object returned by the lookup itself; only above
        // the cap is a new item created.
        if (changeFlower.count > MaxPerFlower)
        {
            changeFlower = PlantFlowerItem.Create(gid, MaxPerFlower);
        }

        if (index == 1)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower1 = changeFlower;
        }

        if (index == 2)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower2 = changeFlower;
        }

        if (index == 3)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower3 = changeFlower;
        }

        if (index == 4)
        {
            Singleton<PlayerData>.Instance.plantStudyData.flower4 = changeFlower;
        }
    }

    /// <summary>
    /// Only changes the local value; the server sees it when StartPlantStudyReq next sends it.
    /// </summary>
    [DoNotToLua]
    public static void SetMachine(int machineLv)
    {
        Singleton<PlayerData>.Instance.plantStudyData.machineLv = machineLv;
    }

    /// <summary>
    /// First sums the task entries by gid, then compares each sum with the basket. For example,
    /// task gids [5,5,9] need {5:2, 9:1}; if the basket holds one flower 5, the result is false. An
    /// empty task list returns true.
    /// </summary>
    [DoNotToLua]
    public static bool CheckCanTask()
    {
        List<Item> taskFlowers = Singleton<PlayerData>.Instance.plantStudyData.taskGoods;
        List<Item> needFlowers = new List<Item>();
        for (int i = 0, imax = taskFlowers.Count; i < imax; i++)
        {
            bool isExsit = false;
            for (int j = 0, jmax = needFlowers.Count; j < jmax; j++)
            {
                if (taskFlowers[i].gid == needFlowers[j].gid)
                {
                    isExsit = true;
                    needFlowers[j].count += taskFlowers[i].count;
                }
            }

            if (!isExsit)
            {
                needFlowers.Add(new Item(taskFlowers[i].gid, taskFlowers[i].count));
            }
        }

        List<PlantFlowerItem> flowerList = FlowerBasketModel.GetFlowerList();
        for (int i = 0, imax = needFlowers.Count; i < imax; i++)
        {
            bool enough = false;
            // A gid missing from the basket leaves enough false. If the basket lists a gid more
            // than once, the last matching entry decides.
            for (int j = 0, jmax = flowerList.Count; j < jmax; j++)
            {
                if (needFlowers[i].gid == flowerList[j].gid)
                {
                    if (needFlowers[i].count <= flowerList[j].count)
                    {
                        enough = true;
                    }
                    else
                    {
                        enough = false;
                    }
                }
            }

            if (!enough)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Remaining study time is the stored value minus the local time elapsed since it was received,
    /// clamped at 0. For example, a stored 60000, a timestamp of 1000 and now at 21000 give 40000.
    /// The stored time and timestamp must share a unit.
    /// </summary>
    [DoNotToLua]
    public static long GetStudyRemainTime()
    {
        long now = TimeUtil.GetLocalCurrentTimeStamp();
        long lastTimestamp = Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp;
        long remainTime = Singleton<PlayerData>.Instance.plantStudyData.remainTime;
        remainTime = remainTime - (now - lastTimestamp);
        remainTime = remainTime < 0 ? 0 : remainTime;
        return remainTime;
    }

    /// <summary>
    /// Same countdown as GetStudyRemainTime, but uses the next-task remaining time and its own
    /// timestamp, which the info, accept and refuse handlers set.
    /// </summary>
    [DoNotToLua]
    public static long GetTaskRemainTime()
    {
        long now = TimeUtil.GetLocalCurrentTimeStamp();
        long lastTimestamp = Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp;
        long remainTime = Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime;
        remainTime = remainTime - (now - lastTimestamp);
        remainTime = remainTime < 0 ? 0 : remainTime;
        return remainTime;
    }
}
