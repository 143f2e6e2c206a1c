/*
 * Keeps the client's incubator state in step with the server and runs the local egg-hatching
 * rules. Request methods send packets, and handlers registered in the static constructor update
 * the shared incubatorData held by PlayerData on success. Most handlers then raise their static
 * callback whether or not the call succeeded. Local incubator positions start at zero while packet
 * indices start at one, so most senders add one and most handlers subtract one. Each item's
 * lastCount is a countdown that clicks, hammers and time reduce and clamp at zero; an egg with a
 * countdown of zero can be collected.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using CSProto;

public class IncubatorModel
{
    #region Inform
    [XLua.BlackList]
    public static System.Action<bool, string, float> OnGetIncubatorInfo = null;
    [XLua.BlackList]
    public static System.Action<bool, string> OnUnLockIncubator = null;
    [XLua.BlackList]
    public static System.Action<bool, string> OnUpgradIncubator = null;
    [XLua.BlackList]
    public static System.Action<bool, string> OnHitEgg = null;
    [XLua.BlackList]
    public static System.Action<bool, string> OnUseHammerToEgg = null;
    [XLua.BlackList]
    public static System.Action<bool, string> OnSetIncubatorSprite = null;
    [XLua.BlackList]
    public static System.Action<bool, string, int> OnBreakIncubator = null;
    [XLua.BlackList]
    public static System.Action<bool, string, Dictionary<int, int>> OnGetGoodsCount = null;
    [XLua.BlackList]
    public static System.Action<int, int> OnSpriteEggBreakNotify = null;
    #endregion

    #region Procotol
    /// <summary>
    /// Runs once, the first time the class is touched, so the listeners exist only after some
    /// member of IncubatorModel has been used.
    /// </summary>
    static IncubatorModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetIncubatorInfo_Ret>(GetIncubatorInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_UnLockIncubator_Ret>(UnLockIncubatorRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_UpgradIncubator_Ret>(UpgradIncubatorRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_HitEgg_Ret>(HitEggRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_UseHammerToEgg_Ret>(UseHammerToEggRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SetIncubatorSprite_Ret>(SetIncubatorSpriteRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BreakIncubator_Ret>(BreakIncubatorRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpriteEggBreak_Notify>(SpriteEggBreakNotify);
    }
   
    [XLua.BlackList]
    public static void GetIncubatorInfoReq(int index)
    {
        C2S_Msg_GetIncubatorInfo_Req pkg = new C2S_Msg_GetIncubatorInfo_Req()
        {
            index = index + 1
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    private static void GetIncubatorInfoRet(int cmd, S2C_Msg_GetIncubatorInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Converts back to the zero-based index. An unknown incubator is created and appended,
            // so the first info response for an index builds its local entry.
            IncubatorItem incubator = GetIncubator(ret.index - 1);
            if (incubator == null)
            {
                incubator = IncubatorItem.Create(ret.index - 1);
                Singleton<PlayerData>.Instance.incubatorData.Add(incubator);
            }
            incubator.incubatorLv = ret.Lv;
            // The countdown is truncated toward negative infinity, e.g. a ClickCount of 12.7
            // becomes 12.
            incubator.lastCount = (int)Mathf.Floor(ret.ClickCount);

            // The egg is cleared before the optional EggGid is read, so a response without an egg
            // empties the slot instead of keeping a stale one.
            incubator.curSpriteEgg = null;
            if (ret.EggGid!=null)
            {
                incubator.curSpriteEgg = SpriteItem.CreateEgg(ret.EggGid.Value, 1);
            }            
        }       
       
        if (OnGetIncubatorInfo!=null)
        {
            OnGetIncubatorInfo.Invoke(ret.bSucc, ret.ErrorMsg, ret.ClickCount);
        }                     
    }

    [XLua.BlackList]
    public static float TakeTheDecima(float number)
    {
        // Keeps the first two decimal digits as a fraction, e.g. 12.345 gives floor(1234.5) =
        // 1234, then 1234 % 100 = 34, and 34 / 100 = 0.34.
        return (Mathf.Floor(number * 100)) % 100 / 100;
    }  

    [XLua.BlackList]
    public static void UnLockIncubatorReq(int index)
    {
        C2S_Msg_UnLockIncubator_Req pkg = new C2S_Msg_UnLockIncubator_Req()
        {
            index = index           
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]   
    private static void UnLockIncubatorRet(int cmd, S2C_Msg_UnLockIncubator_Ret ret)
    {
        if (ret.bSucc)
        {          
            // The money and the new item are changed only after the server confirms the unlock.
            UnlockIncuSucc(ret.Index - 1);         
        }       
       
        if (OnUnLockIncubator != null)
        {
            OnUnLockIncubator(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 解锁孵化器成功后调用
    /// </summary>
    /// <param name="index"></param>
    private static void UnlockIncuSucc(int index)
    {
        // Every incubator costs the same flat unlock price, read from the common config row.
        int price = GetLockIncuPrice();
        CurrencyModel.ReduceMoney(price);

        // Appends a fresh item without checking for an existing one. GetIncubator returns the
        // first item whose index matches.
        IncubatorItem incubator = IncubatorItem.Create(index);
        Singleton<PlayerData>.Instance.incubatorData.Add(incubator);
    }
      
    [XLua.BlackList]
    public static void UpgradIncubatoReq(int index)
    {
        C2S_Msg_UpgradIncubator_Req pkg = new C2S_Msg_UpgradIncubator_Req()
        {
            Index = index
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    private static void UpgradIncubatorRet(int cmd, S2C_Msg_UpgradIncubator_Ret ret)
    {
        if (ret.bSucc)
        {
            UpgradIncubatorSucc(ret.index-1);            
        }     
       
        if (OnUpgradIncubator!=null)
        {
            OnUpgradIncubator.Invoke(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 升级孵化器成功后调用
    /// </summary>
    /// <param name="index"></param>
    private static void UpgradIncubatorSucc(int index)
    {
        // The price is read before the level is raised, so it is the price at the old level, the
        // same one CanUpgradeIncubator checked.
        int price = GetUpgradePrice(index);
        CurrencyModel.ReduceMoney(price);

        IncubatorItem incubator = GetIncubator(index);
        incubator.incubatorLv += 1;
    }

    [XLua.BlackList]
    public static void SetIncubatorSpriteReq(int index, int gid)
    {
        C2S_Msg_SetIncubatorSprite_Req pkg = new C2S_Msg_SetIncubatorSprite_Req()
        {
            incubatorIndex = index + 1,
            gid = gid
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }
   
    /// <summary>
    /// Only forwards the result. The local egg is set by PutEggToIncubator, not here.
    /// </summary>
    [XLua.BlackList]
    public static void SetIncubatorSpriteRet(int cmd, S2C_Msg_SetIncubatorSprite_Ret ret)
    {
        if (OnSetIncubatorSprite!=null)
        {
            OnSetIncubatorSprite(ret.bSucc, ret.ErrorMsg);
        }
    }
  
    [XLua.BlackList]
    public static void HitEggReq(int index, int HitCount, int PlayerHitCount)
    {
        // HitCount and PlayerHitCount are passed through unchanged. Only the incubator index is
        // shifted to one-based.
        C2S_Msg_HitEgg_Req pkg = new C2S_Msg_HitEgg_Req()
        {
            index = index+1,
            HitCount = HitCount,
            PlayerHitCount = PlayerHitCount
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    private static void HitEggRet(int cmd,S2C_Msg_HitEgg_Ret ret)
    {
        if (!ret.bSucc)
        {
            Debug.Log("响应失败" + ret.ErrorMsg);
        }

        if (OnHitEgg!=null)
        {
            OnHitEgg(ret.bSucc, ret.ErrorMsg);
        }
    }
    
    [XLua.BlackList]
    public static void UseHammerToEggReq(int index, int hanmmerGid)
    {
        C2S_Msg_UseHammerToEgg_Req pkg = new C2S_Msg_UseHammerToEgg_Req()
        {
            TargetIncubatorIndex = index + 1,
            HammerGid = hanmmerGid
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    private static void UseHammerToEggRet(int cmd, S2C_Msg_UseHammerToEgg_Ret ret)
    {
        if (ret.bSucc)
        {
            // The hammer is removed from the local stock only when the server confirms its use.
            // UseHammer has already applied the damage before sending.
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[IncubatorData.HammerGidToType(ret.HammerGid)]--;
        }

        if (OnUseHammerToEgg!=null)
        {
            OnUseHammerToEgg.Invoke(ret.bSucc, ret.ErrorMsg);
        }
    }

    [XLua.BlackList]
    public static void BreakIncubatorReq(int index)
    {
        C2S_Msg_BreakIncubator_Req pkg = new C2S_Msg_BreakIncubator_Req()
        {
            incubatorIndex = index + 1
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    private static void BreakIncubatorRet(int cmd, S2C_Msg_BreakIncubator_Ret ret)
    {
        if (OnBreakIncubator!=null)
        {
            // The incubator index is converted to zero-based before subscribers see it.
            OnBreakIncubator.Invoke(ret.bSucc, ret.ErrorMsg, ret.incubatorIndex - 1);
        }
    }

    [XLua.BlackList]
    public static void GetGoodsCountReq(List<int> GidList)
    {
        C2S_Msg_GetGoodsCount_Req pkg = new C2S_Msg_GetGoodsCount_Req()
        {
            GidList = GidList
        };

        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    [XLua.BlackList]
    public static void GetGoodsCountRet(int cmd, S2C_Msg_GetGoodsCount_Ret ret)
    {
        if (ret.bSucc)
        {
            // All hammer counts are cleared, then rebuilt from gids 200, 201 and 202. These gids
            // match the hammerIndex + 200 mapping that UseHammer sends.
            Singleton<PlayerData>.Instance.incubatorData.ClearHammer();
            ItemModel.AddItem(200, ret.Gid2Count.GetValue(200));
            ItemModel.AddItem(201, ret.Gid2Count.GetValue(201));
            ItemModel.AddItem(202, ret.Gid2Count.GetValue(202));
        }

        if (OnGetGoodsCount!=null)
        {
            OnGetGoodsCount.Invoke(ret.bSucc, ret.ErrorMsg, ret.Gid2Count);
        }
    }

    [XLua.BlackList]
    private static void SpriteEggBreakNotify(int cmd, S2C_Msg_SpriteEggBreak_Notify notify)
    {
    }
    #endregion   

    #region Method
    /// <summary>
    /// Linear scan that matches on each item's own index field, not its position in the list. It
    /// returns null when no item has that index.
    /// </summary>
    public static IncubatorItem GetIncubator(int index)
    {
        IncubatorData data = Singleton<PlayerData>.Instance.incubatorData;
        for (int i = 0; i < data.count; i++)
        {
            IncubatorItem incubator = data[i];
            if (incubator.index == index)
            {
                return incubator;
            }
        }

        return null;
    }

    /// <summary>
    /// 孵化器是不是最大等级
    /// </summary>
    /// <param name="incuIndex"></param>
    /// <returns></returns>
    public static bool IsIncuMaxLv(int incuIndex)
    {
        // GetLv returns -1 for a missing incubator, so a missing one is not reported as max level.
        int lv = GetLv(incuIndex);
        return lv == GetMaxLv();
    }

    /// <summary>
    /// 孵化器是否解锁
    /// </summary>
    /// <param name="index"></param>
    public static bool IsIncuUnlock(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        // A level of 0 marks an incubator that exists but is still locked.
        return incubator.incubatorLv != 0;
    }

    /// <summary>
    /// 获取孵化器解锁价格
    /// </summary>
    /// <returns></returns>
    public static int GetLockIncuPrice()
    {
        int price = GameConfig.Common(1, 1).LockIncuPrice;
        return price;
    }

    /// <summary>
    /// 解锁孵化器，拨动开关的时候调用
    /// </summary>
    /// <param name="index"></param>
    public static void UnlockIncu(int index)
    {
        // Passes the index through untouched to the request.
        UnLockIncubatorReq(index);
    }
       
    /// <summary>
    /// 获取当前拥有孵化器数量
    /// </summary>
    /// <returns></returns>
    public static int GetIncubatorNum()
    {       
        IncubatorData data = Singleton<PlayerData>.Instance.incubatorData;
        // Counts every stored item, locked ones included.
        return data.count;
    }

    /// <summary>
    /// 获取孵化器名字
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetIncubatorName(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        if (incubator == null)
        {
            // -1 signals a missing incubator. Otherwise the result is the NameLbid of the config
            // row for the current level, so the name can change with level.
            return -1;
        }

        cfg_IncubatorUpgrade upcfg = IncubatorItem.GetCfg(incubator.incubatorLv);
        return upcfg.NameLbid;       
    }

    /// <summary>
    /// 获取孵化器蛋
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static SpriteItem GetEgg(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        if (incubator==null)
        {
            // Null for a missing incubator, the same as an empty one. The returned egg may still
            // be an invalidated one, so IsHaveEgg is the stricter test.
            return null;
        }
     
        return incubator.curSpriteEgg;
    }

    public static SpriteItem GetFirstEgg()
    {
        return GetEgg(0);
    }

    /// <summary>
    /// 是否有空的孵化器
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveEmptyIncu()
    {
        IncubatorData data = Singleton<PlayerData>.Instance.incubatorData;
        // Uses the loop counter as an incubator index, which relies on items being numbered 0 to
        // count - 1.
        for (int i = 0; i < data.count; i++)
        {
            IncubatorItem incubator = GetIncubator(i);
            // Locked incubators cannot hold eggs, so they never count as empty.
            if (incubator.incubatorLv == 0)
            {
                continue;
            }
            if (!IsHaveEgg(i))
            {
                return true;
            }
        }

        return false;
    }
    
    /// <summary>
    /// 孵化器是否有蛋
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static bool IsHaveEgg(int index)
    {
        SpriteItem curSpriteEgg = GetEgg(index);
        // CheckGainSprite marks a collected egg invalid instead of removing it, so the IsValid
        // check is what makes such a slot read as empty.
        return curSpriteEgg != null && curSpriteEgg.IsValid();
        
    }

    /// <summary>
    /// 获取最先被放入的蛋
    /// </summary>
    /// <returns></returns>
    public static int GetFirestHaveEgg()
    {
        // Returns the lowest incubator index that holds a valid egg, or -1 when none does.
        IncubatorData data = Singleton<PlayerData>.Instance.incubatorData;
        for (int i = 0; i < data.count; i++)
        {
            if (IsHaveEgg(i))
            {
                return i;
            }
        }

        return -1;
    }
   
    /// <summary>
    /// 查看是否有孵化成功的蛋
    /// </summary>
    /// <returns></returns>
    public static int IsEggSucc()
    {
        // Returns the lowest index whose egg is ready to collect, or -1.
        IncubatorData data = Singleton<PlayerData>.Instance.incubatorData;
        for (int i = 0; i < data.count; i++)
        {
            if (IsEggSucc(i))
            {
                return i;
            }
        }

        return -1;
    }


    /// <summary>
    /// 蛋是否孵化成功
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static bool IsEggSucc(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        if (incubator == null || incubator.curSpriteEgg==null)
        {
            return false;
        }
        // The egg's gid must be a known item gid. IsValid is not consulted here, unlike in
        // CheckGainSprite.
        if (!ItemModel.IsValidGid(incubator.curSpriteEgg.gid))
        {
            return false;
        }

        // A zero countdown means the egg is finished. Every path that lowers lastCount clamps it
        // at zero, so the countdown never goes below it.
        return incubator.lastCount == 0;
    }

    /// <summary>
    /// 点击鸡蛋
    /// </summary>
    /// <param name="index"></param>
    /// <param name="critType"></param>
    /// <param name="damage"></param>
    [XLua.BlackList]
    public static void ClickEgg(int index, ref int critType, ref int damage)
    {
        // With no egg the ref values are left untouched, so callers should initialise them.
        if (!IsHaveEgg(index))
        {
            return;
        }
        RandomCrit(ref critType, ref damage);
        IncubatorItem incubator = GetIncubator(index);
        // Damage is negative, so adding it lowers the countdown. For example, 5 with damage -3
        // gives 2, and damage -8 gives -3, which is clamped to 0.
        incubator.lastCount += damage;
        incubator.lastCount = incubator.lastCount < 0 ? 0 : incubator.lastCount;

    }

    /// <summary>
    /// 孵化模型的Update
    /// </summary>
    [XLua.BlackList]
    public  void Update()
    {
       
    }

    [XLua.BlackList]
    static List<int> m_critBuff = null;
    [XLua.BlackList]
    public static void RandomCrit(ref int critType,ref int damage)
    {
        // Defaults for a plain click: no crit and one point off the countdown.
        critType = 0;
        damage = -1;
        if (m_critBuff == null)
        {
            m_critBuff = new List<int>();
            int num = GameConfig.IncubatorCrit_Num(1);
            for (int i = 1; i <= num; i++)
            {
                var cfg = GameConfig.IncubatorCrit(1, i);
                m_critBuff.Add(cfg.CritProb);
            }
        }

        // Picks a position in the probability list, or -1 when no crit is rolled.
        int type = RandomUtil.RandomArray10000(m_critBuff);
        if (type == -1)
        {
            return;
        }
        // List positions start at zero but config rows start at one, so position 1 reads crit row
        // 2.
        critType = type + 1;

        var cfg1 = GameConfig.IncubatorCrit(1,critType);
        // The damage is negated so callers can add it to lastCount. For example, CritDamage values
        // 3 and 5 yield minus a value drawn between them.
        damage = -RandomUtil.RandomIntClo(cfg1.CritDamage[0], cfg1.CritDamage[1]);
    }

    /// <summary>
    /// 收取孵化器中的精灵蛋
    /// </summary>
    /// <param name="index"></param>
    public static int CheckGainSprite(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        int gid = 0;
        // Collects only a finished, still valid egg. A second call finds the egg invalid and
        // returns 0, so the sprite is granted once.
        if (incubator != null && incubator.lastCount <= 0 && incubator.curSpriteEgg != null && incubator.curSpriteEgg.IsValid())
        {
            SpriteModel.AddSprite(incubator.curSpriteEgg.gid, 1);
            gid = incubator.curSpriteEgg.gid;

            // The egg object stays in the slot but is marked invalid, which makes IsHaveEgg and
            // IsHaveEmptyIncu treat the slot as empty.
            incubator.curSpriteEgg.SetInValid();          
        }

        return gid;
    }

    /// <summary>
    /// 获取孵化剩余时间
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetEggTimeCount(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        if (incubator != null && incubator.curSpriteEgg != null && incubator.curSpriteEgg.IsValid())
        {
            // Returns the raw countdown, or 0 when there is no valid egg. This means "no egg" and
            // "finished" both read as 0.
            return incubator.lastCount;
        }

        return 0;
    }

    /// <summary>
    /// 是否可以升级孵化器
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int CanUpgradeIncubator(int index)
    {
        // Return codes: 0 means the upgrade is allowed, 1 means max level is reached, and 2 means
        // the player cannot afford the price.
        int maxLv = GetMaxLv();
        int lv = GetLv(index);
        if (lv >= maxLv)
        {
            return 1; //已经最大等级
        }

        int price = GetUpgradePrice(index);
        if (!CurrencyModel.CanBuy(price))
        {
            return 2; //金币不足
        }

        return 0;
    }

    /// <summary>
    /// 升级孵化器
    /// </summary>
    /// <param name="index"></param>
    public static void Upgrade(int index)
    {
        // Adds one here because UpgradIncubatoReq sends its argument unchanged.
        UpgradIncubatoReq(index+1);
    }

    /// <summary>
    /// 获取孵化器等级
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetLv(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        if (incubator == null)
        {
            return -1;
        }
        return incubator.incubatorLv;
    }

    /// <summary>
    /// 获取最大等级
    /// </summary>
    /// <returns></returns>
    public static int GetMaxLv()
    {
        // The max level equals the number of rows in upgrade config group 1. A level of 3 with 3
        // rows counts as maxed.
        return GameConfig.IncubatorUpgrade_Num(1);
    }

    /// <summary>
    /// 获取升级价格
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetUpgradePrice(int index)
    {
        int lv = GetLv(index);
        // Looks up the row for the current level, so its Price is the cost of going up from that
        // level.
        return GameConfig.IncubatorUpgrade(1, lv).Price;
    }

    /// <summary>
    /// 获取孵化器加速比率
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetTimeRate(int index)
    {
        int lv = GetLv(index);
        // TimeTick from the current level's row. EggTimeNaturalReduce adds it to lastEggCheckTime.
        return GameConfig.IncubatorUpgrade(1, lv).TimeTick;
    }

    /// <summary>
    /// 把蛋放入孵化器
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="index"></param>
    public static void PutEggToIncubator(int gid,int index)
    {        
        // Takes one egg out of the player's sprite stock before anything else is checked. The egg
        // is not put back if a later step returns.
        SpriteItem eggItem = Singleton<PlayerData>.Instance.sprite.SeparateItem(gid, 1);
        if (eggItem == null)
        {
            return;
        }
        if (!eggItem.IsValid())
        {
            return;
        }
       

        IncubatorItem incubator = GetIncubator(index);
        // Set locally only. SetIncubatorSpriteReq is the separate call that tells the server.
        incubator.curSpriteEgg = eggItem;        

        //查找蛋表，找到这个蛋对应的孵化时间随机
        int stime = 0, etime = 0;
        SpriteModel.GetSpEggTimeCount(gid, ref stime, ref etime);
        // The countdown is drawn between the egg's configured start and end times, so two
        // identical eggs can take different times.
        int leftTime = RandomUtil.RandomIntClo(stime, etime);
        incubator.lastCount = leftTime;
    }
    /// <summary>
    /// 自然减少
    /// </summary>
    /// <param name="index"></param>
    public static void EggTimeNaturalReduce(int index)
    {
        IncubatorItem incubator = GetIncubator(index);
        // Each call removes one from the countdown, clamped at zero.
        incubator.lastCount -= 1;
        incubator.lastCount = incubator.lastCount < 0 ? 0 : incubator.lastCount;

        int rate = GetTimeRate(index);
        // Moves the check time forward by the level's TimeTick, so faster levels schedule later
        // checks further ahead.
        incubator.lastEggCheckTime += rate;

        // Logs on every call.
        Debug.Log("EggTimeNaturalReduce");
    }

    /// <summary>
    /// 检查点击孵化蛋说话
    /// </summary>
    /// <returns></returns>
    public static bool CheckClickEggSpeak()
    {
        int prob = GameConfig.Common(1, 1).IncuEggSpeakProb;
        // The config value IncuEggSpeakProb is passed to RandomProbThousand to decide whether the
        // egg speaks on this click.
        return RandomUtil.RandomProbThousand(prob);
    }

    /// <summary>
    /// 获取锤子个数
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static int GetHammerCount(int index)
    {
        // Out-of-range hammer types report 0 instead of indexing outside hammerCount.
        if(index < 0 || index >= IncubatorData.HammerTypeCount)
        {
            return 0;
        }
        return Singleton<PlayerData>.Instance.incubatorData.hammerCount[index];
    }

    /// <summary>
    /// 能否使用锤子
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public static bool CanUseHammer(int index)
    {
        if (index < 0 || index >= IncubatorData.HammerTypeCount)
        {
            return false;
        }
        // Shares the same range check as GetHammerCount, so an invalid type is never usable.
        return Singleton<PlayerData>.Instance.incubatorData.hammerCount[index] > 0;
    }

    /// <summary>
    /// 使用锤子
    /// </summary>
    /// <param name="incuIndex"></param>
    /// <param name="hammerIndex"></param>
    /// <param name="damage"></param>
    public static bool UseHammer(int incuIndex, int hammerIndex, ref int damage)
    {
        if (!IsHaveEgg(incuIndex))
        {
            return false;
        }

        if (!CanUseHammer(hammerIndex))
        {
            return false;
        }

        // Damage is the configured hammer damage, negated and applied at once with the same clamp
        // at zero as a click.
        cfg_IncubatorHammer cfg = IncubatorData.GetHammerCfg(hammerIndex);
        damage = -cfg.Damage;
        IncubatorItem incubator = GetIncubator(incuIndex);
        incubator.lastCount += damage;
        incubator.lastCount = incubator.lastCount < 0 ? 0 : incubator.lastCount;

        // Hammer types 0, 1 and 2 are sent as gids 200, 201 and 202. The stock is reduced later in
        // UseHammerToEggRet.
        UseHammerToEggReq(incuIndex, hammerIndex + 200);

        return true;
    }

    /// <summary>
    /// Same local effect as UseHammer, but the hammer stock drops immediately and no packet is
    /// sent.
    /// </summary>
    public static bool UseHammerSingle(int incuIndex, int hammerIndex, ref int damage)
    {
        if (!IsHaveEgg(incuIndex))
        {
            return false;
        }

        if (!CanUseHammer(hammerIndex))
        {
            return false;
        }

        cfg_IncubatorHammer cfg = IncubatorData.GetHammerCfg(hammerIndex);
        damage = -cfg.Damage;
        IncubatorItem incubator = GetIncubator(incuIndex);
        incubator.lastCount += damage;
        incubator.lastCount = incubator.lastCount < 0 ? 0 : incubator.lastCount;

        Singleton<PlayerData>.Instance.incubatorData.hammerCount[hammerIndex]--;

        return true;
    }

    /// <summary>
    /// 是否能放蛋
    /// </summary>
    /// <returns></returns>
    public static bool IsCanPutEgg()
    {
        // Both conditions must hold: at least one egg in the package and at least one unlocked
        // incubator without a valid egg.
        bool isHaveEgg = PackageModel.GetSpriteEggList().Count > 0;
        bool isHaveEmptyIncu = IncubatorModel.IsHaveEmptyIncu();
        return isHaveEgg && isHaveEmptyIncu;
    }
    #endregion

}
