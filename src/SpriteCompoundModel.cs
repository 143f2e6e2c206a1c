/*
 * Keeps the client-side state of the sprite scene in step with the server and answers queries
 * about it. Each request method only builds and sends a packet through NetManager. The static
 * constructor registers reply handlers, and each handler updates the shared
 * PlayerData.spriteCompound data: the scene list spList, the pack list spPackList, trainer level
 * and experience, and two per-gid counters. Each handler then raises the matching public event.
 * Query methods read those same lists live, and remaining-time math depends on the localTime stamp
 * that the reply handlers record.
 */
using CSProto;
using System.Collections.Generic;
using System;
using UnityEngine;

public class SpriteCompoundModel 
{
    /// <summary>
    /// Read fresh on every access through GetTrainerCapacity. When the trainer level has no config
    /// entry it is 0, so CheckShowSp and ShowSp then refuse everything.
    /// </summary>
    public static int MaxShowSp
    {
        get
        {
            return GetTrainerCapacity();
        }
    }
    #region
    /// <summary>
    /// Subscribers get the server's success flag and error message. Handlers invoke these after the
    /// local lists are updated, and they invoke them on failure too, so a listener must check the
    /// bool before trusting the other arguments.
    /// </summary>
    public static Action<bool, string> OnGetSpriteSceneBaseInfo;
    public static Action<bool, string> OnGetSpritePackageInfo;
    public static Action<bool, string, bool, int> OnChangeSpriteLocation;
    public static Action<bool, string, int, int, int, SpriteSceneStatus> OnSpriteCompoundOver;
    public static Action<bool, string, int> OnSpeedUpSprite;
    public static Action<bool, string, int, int, SpriteEnegyItem> OnReapSprite;
    public static Action<bool, string, int> OnFeedSprite;
    public static Action<int> OnStudyLock;

    private static Action<int, S2C_Msg_GetSpriteSceneBaseInfo_Ret> OnGetSpriteSceneBaseRet = null;
    private static Action<int, S2C_Msg_GetSpritePackageInfo_Ret> OnGetSpritePackageInfoRet = null;
    private static Action<int, S2C_Msg_ChangeSpriteLocation_Ret> OnChangeSpriteLocationRet = null;
    private static Action<int, S2C_Msg_CompoundSprite_Ret> onCompoundSpriteRet = null;
    private static Action<int, S2C_Msg_SpeedUpSprite_Ret> onSpeedUpSpriteRet = null;
    private static Action<int, S2C_Msg_ReapSprite_Ret> onReapSpriteRet = null;
    private static Action<int, S2C_Msg_FeedSprite_Ret> onFeedSpriteRet = null;
    


    /// <summary>
    /// C# runs a static constructor once, before the first use of any static member. Calling any
    /// request method therefore registers all these reply handlers before the first packet leaves.
    /// </summary>
    static SpriteCompoundModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetSpriteSceneBaseInfo_Ret>(GetSpriteSceneBaseInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_GetSpritePackageInfo_Ret>(GetSpritePackageInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_ChangeSpriteLocation_Ret>(ChangeSpriteLocationRet);
        NetManager.Instance.AddListener<S2C_Msg_CompoundSprite_Ret>(GetSpriteCompoundRet);
        NetManager.Instance.AddListener<S2C_Msg_SpeedUpSprite_Ret>(SpeedUpSpriteRet);
        NetManager.Instance.AddListener<S2C_Msg_ReapSprite_Ret>(ReapSpriteRet);
        NetManager.Instance.AddListener<S2C_Msg_FeedSprite_Ret>(FeedSpriteRet);
    }

    #endregion
    #region 
    /// <summary>
    /// 发送精灵喂食请求
    /// </summary>
    /// <param name="spUid"></param> 精灵Uid
    /// <param name="flowerGid"></param> 花朵Gid
    public static void FeedSpriteReq(int spUid,int flowerGid)
    {
        // Only sends; the sprite's timers and the flower count change when FeedSpriteRet arrives.
        C2S_Msg_FeedSprite_Req msg = new C2S_Msg_FeedSprite_Req();
        msg.TargetSpUid = spUid;
        msg.FlowerGid = flowerGid;
        NetManager.Instance.SendPkg(msg);
    }
    /// <summary>
    /// 获取精灵喂食返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void FeedSpriteRet(int cmd,S2C_Msg_FeedSprite_Ret ret)
    {
        // Listeners receive -1 when the call failed or the reply carried no sprite.
        int spUid = -1;
        if (ret.bSucc)
        {
            if (ret.Sprite != null)
            {
                spUid = (int)ret.Sprite.UID;
                // The lookup covers the scene list only; a sprite that sits in the pack is not
                // refreshed here, though the event still reports its uid.
                SpriteCompoundItem item = GetSpriteItemByUid(spUid);
                if (item != null)
                {
                    item.stateNow = (SpriteSceneStatus)ret.Sprite.Status;
                    item.leftTime = ret.Sprite.LeftTime.ExToMilliseconds();
                    item.totalTime = ret.Sprite.TotalTime.ExToMilliseconds();
                    // Stamps when leftTime was received; GetLeftTimeByUid subtracts the time
                    // elapsed since this stamp.
                    item.localTime = TimeUtil.GetLocalCurrentTimeStamp();
                }
            }

            // Removes one of the flower from the local inventory on every success, even when no
            // sprite data came back.
            ItemModel.AddItem(ret.FlowerGid, -1);
        }

        if (OnFeedSprite != null)
        {
            OnFeedSprite(ret.bSucc, ret.ErrorMsg, spUid);
        }
    }
    #endregion
    #region Sprite
    /// <summary>
    /// 获取训练师的信息
    /// </summary>
    public static void GetSpriteSceneBaseInfoReq()
    {
        C2S_Msg_GetSpriteSceneBaseInfo_Req msg = new C2S_Msg_GetSpriteSceneBaseInfo_Req();
        NetManager.Instance.SendPkg(msg);       
    }

    /// <summary>
    /// 获取训练师的信息回复
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetSpriteSceneBaseInfoRet(int cmd, S2C_Msg_GetSpriteSceneBaseInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Dumps the whole reply as JSON to the Unity log.
            Debug.Log(JsonUtility.ToJson(ret));

            //刷新训练师等级
            Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.SpriteTrainerLv;
            Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.SpriteTrainerExp;
            //刷新场景精灵列表
            Singleton<PlayerData>.Instance.spriteCompound.spList.Clear();
            // A null SpList on success leaves the scene empty.
            if (ret.SpList != null)
            {
                for (int i = 0; i < ret.SpList.Count; i++)
                {
                    Proto_SpriteItem item = ret.SpList[i];
                    SpriteCompoundItem S2CItem = item.ToSpriteCompoundItem();
                    Singleton<PlayerData>.Instance.spriteCompound.spList.Add(S2CItem);
                }
            }

        }

        //触发回调
        if (OnGetSpriteSceneBaseInfo != null)
        {
            OnGetSpriteSceneBaseInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 获取精灵背包信息请求
    /// </summary>
    public static void GetSpritePackageInfoReq()
    {
        C2S_Msg_GetSpritePackageInfo_Req msg = new C2S_Msg_GetSpritePackageInfo_Req();
        NetManager.Instance.SendPkg(msg);
    }

    /// <summary>
    /// 获取精灵背包信息请求返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetSpritePackageInfoRet(int cmd, S2C_Msg_GetSpritePackageInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Replaces the pack contents the same way the scene handler replaces spList, and a
            // null list likewise leaves the pack empty.
            Singleton<PlayerData>.Instance.spriteCompound.spPackList.Clear();
            List<Proto_SpriteItem> list = ret.spList;
            if (list != null)
            {
                for (int index = 0, len = list.Count; index < len; index++)
                {
                    Proto_SpriteItem item = list[index];
                    SpriteCompoundItem S2CItem = item.ToSpriteCompoundItem();
                    Singleton<PlayerData>.Instance.spriteCompound.spPackList.Add(S2CItem);
                }
            }
        }

        //触发回调
        if (OnGetSpritePackageInfo != null)
        {
            OnGetSpritePackageInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 发送精灵合成请求
    /// </summary>
    /// <param name="uid1">原料精灵1uid</param>
    /// <param name="uid2">原料精灵2uid</param>
    public static void SendSpriteCompound(int uid1,int uid2)
    {
        C2S_Msg_CompoundSprite_Req msg = new C2S_Msg_CompoundSprite_Req();
        msg.Sp1Uid = uid1;
        msg.Sp2Uid = uid2;
        // Logs both ingredient uids before sending; nothing local changes until
        // GetSpriteCompoundRet.
        Debug.Log("发送精灵合成包: " + uid1 + ":" + uid2 + ";");
        NetManager.Instance.SendPkg(msg);
    }
    /// <summary>
    /// 精灵合成请求返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    public static void GetSpriteCompoundRet(int cmd, S2C_Msg_CompoundSprite_Ret ret)
    {      
        if (ret.bSucc)
        {
            int sp1uid = ret.ReqSp1Uid;
            int sp2uid = ret.ReqSp2Uid;
            // Works on the live scene list, so the removals below change model state directly.
            List<SpriteCompoundItem> spList = SpriteCompoundModel.GetSpriteList();
            // Walks backwards so RemoveAt never shifts an unvisited element. With [A(sp1), B(sp2),
            // C] the walk keeps C at i=2, removes B at i=1 and removes A at i=0.
            for (int i = spList.Count-1; i >=0; i--)
            {
                if (spList[i].uid == sp1uid || spList[i].uid == sp2uid)
                {
                    spList.RemoveAt(i);
                }
            }
            Proto_SpriteItem item = ret.spItem;

            // The compound result joins the scene list, not the pack; ingredients are removed only
            // from the scene list.
            SpriteCompoundItem S2CItem = item.ToSpriteCompoundItem();         
            Singleton<PlayerData>.Instance.spriteCompound.spList.Add(S2CItem);
        }

        

        // The callback fires even when spItem is null; listeners then receive uid -1 and the
        // default status.
        if (OnSpriteCompoundOver != null)
        {
            int newUid = ret.spItem != null ? (int)ret.spItem.UID : -1;
            SpriteSceneStatus newStatus = ret.spItem != null ? (SpriteSceneStatus)ret.spItem.Status : default(SpriteSceneStatus);
            OnSpriteCompoundOver(ret.bSucc, ret.ErrorMsg, ret.ReqSp1Uid, ret.ReqSp2Uid, newUid, newStatus);
        }
    }
  
    /// <summary>
    /// 获取场景精灵列表
    /// </summary>
    /// <returns></returns>
    public static List<SpriteCompoundItem> GetSpriteList()
    {
        // Returns the stored list itself, not a copy, so callers that add or remove entries change
        // the model.
        return Singleton<PlayerData>.Instance.spriteCompound.spList;
    }

    /// <summary>
    /// 获取精灵背包列表
    /// </summary>
    /// <returns></returns>
    public static List<SpriteCompoundItem> GetSpritePackList()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.spPackList;
    }


    /// <summary>
    /// 收入或收出精灵
    /// </summary>
    /// <param name="uid"></param> 目标精灵uid
    /// <param name="ToPutOut"></param>是否放出 true放出 false收进背包
    public static void ChangeSpriteLocationReq(int uid,bool ToPutOut)
    {
        // true asks to move the sprite from pack to scene, false from scene to pack.
        C2S_Msg_ChangeSpriteLocation_Req msg = new C2S_Msg_ChangeSpriteLocation_Req();
        msg.SpUID = uid;
        msg.GetOutOrTakeBack = ToPutOut;
        NetManager.Instance.SendPkg(msg);
    }

    /// <summary>
    /// 收入或收出精灵返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void ChangeSpriteLocationRet(int cmd, S2C_Msg_ChangeSpriteLocation_Ret ret)
    {
        if (ret.bSucc)
        {
            SpriteCompoundItem changeitem = null;

            // The direction comes from the reply, not from the original request.
            if (ret.GetOutOrTakeBack)   //放出精灵
            {
                List<SpriteCompoundItem> slist = SpriteCompoundModel.GetSpriteList();
                List<SpriteCompoundItem> splist = SpriteCompoundModel.GetSpritePackList();
                // The loop does not break, so if several entries share the uid, the last one found
                // is the one moved.
                for (int i = 0, max = splist.Count; i < max; i++)
                {
                    if (splist[i].uid == ret.SpUId)
                    {
                        changeitem  = splist[i];
                    }
                }
                if (changeitem != null)
                {
                    // Remove and Add keep the item object the same, so references held by the UI
                    // stay valid after the move.
                    splist.Remove(changeitem);
                    slist.Add(changeitem);
                }
                else
                {
                    // When the uid is missing, both lists stay unchanged, yet the event below
                    // still reports success.
                    Debug.Log("背包中未找到uid为" + ret.SpUId + "的精灵");
                }
            }
            else    //收取精灵
            {
                var slist = SpriteCompoundModel.GetSpriteList();
                var splist = SpriteCompoundModel.GetSpritePackList();
                for (int i = 0, max = slist.Count; i < max; i++)
                {
                    if (slist[i].uid == ret.SpUId)
                    {
                        changeitem = slist[i];
                    }
                }
                if (changeitem != null)
                {
                   
                    slist.Remove(changeitem);
                    splist.Add(changeitem);
                }
                else
                {
                    Debug.Log("场景中未找到uid为" + ret.SpUId + "的精灵");
                }
            }
        }
        else
        {
            Debug.Log("放出或放入精灵失败！"+ret.ErrorMsg);
        }
        if (OnChangeSpriteLocation != null)
        {
            // Fires for success and failure alike, passing the reply's direction flag and uid.
            OnChangeSpriteLocation(ret.bSucc, ret.ErrorMsg, ret.GetOutOrTakeBack,ret.SpUId);
        }
    }

    /// <summary>
    /// 请求升级精灵场景
    /// </summary>
    public static void SendUpgradeSpriteCompoundReq()
    {
        // Sends an empty request; no local state changes here.
        C2S_Msg_UpgradSpriteScene_Req msg = new C2S_Msg_UpgradSpriteScene_Req();
        NetManager.Instance.SendPkg(msg);
    }
    #endregion
    #region SpeedUpSprite
    /// <summary>
    /// 请求提升精灵成熟度
    /// </summary>
    /// <param name="spriteGid">目标精灵gid</param>
    /// <param name="flowerGid">食用的花gid</param>
    public static void SpeedUpSpriteReq(int spriteGid,int flowerGid)
    {
        C2S_Msg_SpeedUpSprite_Req msg = new C2S_Msg_SpeedUpSprite_Req();
        // The first argument goes out as the target sprite uid, and the reply is matched to a
        // scene sprite by uid.
        msg.TargetSpUid = spriteGid;
        msg.FlowerGid = flowerGid;
        NetManager.Instance.SendPkg(msg);       
    }

    /// <summary>
    /// 请求提升精灵成熟度返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void SpeedUpSpriteRet(int cmd, S2C_Msg_SpeedUpSprite_Ret ret)
    {
        // As in FeedSpriteRet: -1 on failure or missing sprite, the timers refreshed only for a
        // scene sprite, and one flower deducted on success.
        int uid = -1;       
        if (ret.bSucc)
        {
            if (ret.Sprite != null)
            {
                uid = (int)ret.Sprite.UID;
                SpriteCompoundItem item = GetSpriteItemByUid(uid);
                if (item != null)
                {
                    item.stateNow = (SpriteSceneStatus)ret.Sprite.Status;
                    item.leftTime = ret.Sprite.LeftTime.ExToMilliseconds();
                    item.totalTime = ret.Sprite.TotalTime.ExToMilliseconds();
                    item.localTime = TimeUtil.GetLocalCurrentTimeStamp();
                }
            }

            ItemModel.AddItem(ret.FlowerGid, -1);
        }

        if (OnSpeedUpSprite != null)
        {
            OnSpeedUpSprite(ret.bSucc, ret.ErrorMsg, uid);
        }
    }
    #endregion
    #region  ReapSprite
    /// <summary>
    /// 发送收获能量请求
    /// </summary>
    /// <param name="uid"></param>收获的精灵uid
    public static void ReapSpriteReq(int uid)
    {
        C2S_Msg_ReapSprite_Req msg = new C2S_Msg_ReapSprite_Req();
        msg.SpUid = uid;
        NetManager.Instance.SendPkg(msg);
    }
    /// <summary>
    /// 发送收获能量请求返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void ReapSpriteRet(int cmd, S2C_Msg_ReapSprite_Ret ret)
    {

        // Unlike the feed and speed-up handlers, a failure reports uid 0 rather than -1.
        int spUid = 0;
        int exp = 0;
        SpriteEnegyItem item = null;
        if (ret.bSucc)
        {
            spUid = ret.SpUid;
            //获取精灵信息    
            SpriteCompoundItem spItem = GetSpriteItemByUid(ret.SpUid);
            if (spItem != null)
            {
                // Only the status is reset to Hungry; leftTime and totalTime keep their old values
                // until a later reply sets them.
                spItem.stateNow = SpriteSceneStatus.Hungry;
            }

            Proto_GoodsItem Pitem = ret.SpEnegy;
            if (Pitem != null)
            {
                //添加到背包       
                ItemModel.AddItem(Pitem.Gid, Pitem.Count);
                //获取精灵能量                                          
                item = SpriteEnegyItem.Create(Pitem.Gid, Pitem.Count);      
            }

            //刷新训练师经验            
            if (Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv != ret.TrainerLv)
            {
                Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.CurrentExp;
                Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.TrainerLv;
                //通知升级锁
                if (OnStudyLock != null)
                {
                    OnStudyLock(ret.TrainerLv);
                }
            }
            else
            {
                Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp = ret.CurrentExp;
                Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv = ret.TrainerLv;
            }
        }
 

        if (OnReapSprite != null)
        {
            OnReapSprite(ret.bSucc, ret.ErrorMsg,spUid,exp,item);
        }
    }
    #endregion
    #region Trainer

    /// <summary>
    /// The threshold comes from the current level's config before the level rises. Only one level
    /// is gained per call: 80 + 50 against a threshold of 100 leaves 30 at the next level, even if
    /// 30 would already pass the next threshold.
    /// </summary>
    private static void AddTrainerExp(int exp)
    {
        Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp += exp;
        int maxexp = GetSumExperience();
        if (Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp >= maxexp)
        {
            Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp -= maxexp;
            Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv++;
        }
    }

    /// <summary>
    /// 获取现在经验
    /// </summary>
    /// <returns></returns>
    public static int GetNowExperience()
    {
        int exp = Singleton<PlayerData>.Instance.spriteCompound.curTrainerExp;
        return exp;
    }

    /// <summary>
    /// 获取升级需求总经验
    /// </summary>
    /// <returns></returns>
    public static int GetSumExperience()
    {
        int lv = GetTrainerLv();
        // Config is looked up with first key 1 and the current level; a missing entry yields 0.
        var trainercfg = GameConfig.Trainer(1,lv);
        if (trainercfg == null)
        {
            return 0;
        }

        return trainercfg.UpGradeExp;
    }

    /// <summary>
    /// 获取训练师名称
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerName()
    {
        // Returns a label id, not text, and 0 when the level has no config.
        int lv = GetTrainerLv();
        var trainercfg = GameConfig.Trainer(1, lv);

        if (trainercfg == null)
        {
            return 0;
        }

        return trainercfg.NameLbId;
    }

    /// <summary>
    /// 获取训练师等级
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerLv()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv;
    }

    /// <summary>
    /// 获取当前场景精灵数
    /// </summary>
    /// <returns></returns>
    public static int GetNowShowNum()
    {
        return Singleton<PlayerData>.Instance.spriteCompound.spList.Count;
    }

    /// <summary>
    /// 获取训练师场景数
    /// </summary>
    /// <returns></returns>
    public static int GetTrainerCapacity()
    {
       int lv = Singleton<PlayerData>.Instance.spriteCompound.trainer_Lv;
       // Capacity comes through SpriteCompoundHelper rather than GameConfig.Trainer; no config
       // means capacity 0.
       var  trainerCfg = SpriteCompoundHelper.GetTrainerCfg(lv);
        if (trainerCfg != null)
        {
            return trainerCfg.SceneCapicity;
        }
        return 0;
    }

    /// <summary>
    /// 根据gid查找精灵
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteItemByGid(int gid)
    {
        List<SpriteCompoundItem> list = Singleton<PlayerData>.Instance.spriteCompound.spList;
        // Searches only the scene list and returns the first sprite with the gid, or null.
        for(int i = 0; i < list.Count; i++)
        {
            if(list[i].gid == gid)
            {
                return list[i];
            }
        }
        return null;
    }

    #endregion
    #region  other
    /// <summary>
    /// 扣除本地材料，摆上场景
    /// </summary>
    /// <param name="gid"></param>
    public static void Compound(int gid,int lv)
    {
        // Purely local and sends nothing. It turns two sprites of level lv into one of level lv+1
        // in both count arrays: with lv=2, lvCount[2] goes 5→3 and lvCount[3] goes 1→2. The sprite
        // must exist, and index lv+1 must be in range.
        SpriteItem item = SpriteModel.GetSpriteByGid(gid);
        item.lvCount[lv] -= 2;
        item.lvShowCount[lv] -= 2;
        item.lvCount[lv + 1]++;
        item.lvShowCount[lv + 1]++;
    }

    /// <summary>
    /// 检查精灵是否能显示
    /// </summary>
    /// <param name="gid"></param>
    public static bool CheckShowSp(int gid, int lv)
    {
        int nowShowNum = GetNowShowNum();
        // With capacity 6 and six sprites already in the scene this returns false. A level of zero
        // or below is refused too.
        if (nowShowNum >= MaxShowSp)
        {
            return false;
        }

        if(lv <= 0)
        {
            return false;
        }

        return true;
    }


    /// <summary>
    /// 显示精灵
    /// </summary>
    public static bool ShowSp(int gid,int lv)
    {
        // Same gate as CheckShowSp, checked again before any search.
        int nowShowNum = GetNowShowNum();
        if (nowShowNum >= MaxShowSp)
        {
            return false;
        }

        if(lv <= 0)
        {
            return false;
        }

        List<SpriteCompoundItem> spriteList = GetSpritePackList();

        // Picks the first pack sprite matching both gid and level.
        for (int i = 0, max = spriteList.Count; i < max; i++)
        {
            if (spriteList[i].gid == gid && spriteList[i].lv == lv)
            {
                // True only means the location request was sent; the sprite moves between lists
                // when ChangeSpriteLocationRet succeeds.
                ChangeSpriteLocationReq(spriteList[i].uid, true);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 根据ID查找精灵
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteItemByUid(int uid)
    {
        List<SpriteCompoundItem> slist = Singleton<PlayerData>.Instance.spriteCompound.spList;
        // List.Find returns the first match or null, and only the scene list is searched.
        SpriteCompoundItem item = slist.Find((val) => { return val.uid == uid; });
        return item;
    }

    /// <summary>
    /// 根据ID查询场景中的精灵
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteInScene(int uid)
    {
        return GetSpriteItemByUid(uid);
    }

    /// <summary>
    /// 根据gid,lv查找包裹中精灵
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public static SpriteCompoundItem GetSpriteInPack(int gid, int lv)
    {
        SpriteCompoundItem item = null;
        List<SpriteCompoundItem> spritePackList = GetSpritePackList();
        // The loop does not break, so the last pack entry matching gid and level is returned, or
        // null when none match.
        for (int i = 0, max = spritePackList.Count; i < max; i++)
        {
            if (spritePackList[i].gid == gid && spritePackList[i].lv == lv)
            {
                item = spritePackList[i];
            }
        }
        return item;
    }

    /// <summary>
    /// 获取精灵的 剩余 成熟时间
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static long GetLeftTimeByUid(int uid)
    {
        SpriteCompoundItem item = GetSpriteItemByUid(uid);
        if(item == null)
        {
            return 0;
        }
        long localcurtime = TimeUtil.GetLocalCurrentTimeStamp();
        // Counts down from the stored value by the time elapsed since it was stored: leftTime
        // 60000, localTime 1000, now 21000 gives 60000 − 20000 = 40000; past zero it is clamped to
        // 0.
        long lefttime = item.leftTime - (localcurtime - item.localTime);

        return lefttime<0?0:lefttime;
    }

    /// <summary>
    /// 获取精灵 最大 成熟时间
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public static long GetMaxTimeByUid(int uid)
    {
        SpriteCompoundItem item = GetSpriteItemByUid(uid);
        if (item == null)
        {
            return 0;
        }
        // Returns the total as last stored by a reply; unlike leftTime, it is not adjusted for
        // elapsed time.
        return item.totalTime;
    }

    /// <summary>
    /// 获取解锁科研实验室的训练师等级
    /// </summary>
    /// <returns></returns>
    public static int GetStudyUnlockLv()
    {
        // Reads the unlock level from the common config entry keyed 1, 1.
        return GameConfig.Common(1, 1).UnlockSpResearchLv;
    }

    /// <summary>
    /// 丢弃花朵回收站中的花朵
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="bDrop"></param>
    public static void DropRecyclingFlowerSceneItem(int gid,bool bDrop)
    {
        // Per-gid counter of flowers placed in the recycling scene: a drop adds one, a pick-up
        // takes one away.
        int value = 0;
        if (bDrop)
        {
            value = 1;
        }
        else
        {
            value = -1;
        }
        
        Dictionary<int, int> dropdic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        if (!dropdic.ContainsKey(gid))
        {
            dropdic[gid] = 0;
        }

        dropdic[gid] += value;

        // Entries never stay at zero or below. Picking up an absent gid goes 0 → -1 and is
        // removed, so the dictionary holds only positive counts.
        if (dropdic[gid] <= 0)
        {
            dropdic.Remove(gid);
        }
    }


    /// <summary>
    /// 丢弃回收站中的精灵能量
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="bDrop"></param>
    public static void DropColletEnegySceneItem(int gid, bool bDrop)
    {
        // Same counting rule as the flower counter, kept in the energy dictionary.
        int value = 0;
        if (bDrop)
        {
            value = 1;
        }
        else
        {
            value = -1;
        }

        Dictionary<int, int> dropdic = Singleton<PlayerData>.Instance.spriteCompound.enegySceneDic;
        if (!dropdic.ContainsKey(gid))
        {
            dropdic[gid] = 0;
        }

        dropdic[gid] += value;

        if (dropdic[gid] <= 0)
        {
            dropdic.Remove(gid);
        }
    }

    /// <summary>
    /// 构造完花朵后消费
    /// </summary>
    /// <param name="gid"></param>
    public static void EatFlowerScene(int gid)
    {
        // Consumes one flower of the gid; an absent gid is ignored, and the entry is removed when
        // it reaches zero.
        Dictionary<int, int> dic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        if (dic.ContainsKey(gid))
        {
            dic[gid]--;
            if (dic[gid] <= 0)
            {
                dic.Remove(gid);
            }
        }
    }
    #endregion

}
