/*
 * Gives static access to the player's sprite collection held in PlayerData and to sprite egg
 * configuration. Most queries read from or add to the SpriteData directly, and the egg, mature and
 * pack-mature lists filter it by asking each item. A handbook request is sent through NetManager.
 * The reply handler, registered by the static constructor, writes each sprite's maximum level back
 * into the stored items and then raises OnGetSpriteDataOver.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpriteModel
{
    /// <summary>
    /// Raised after every handbook reply with the success flag, the error message and the server's
    /// sprite list, which is passed even on failure and may be null.
    /// </summary>
    public static Action<bool, string, List<Proto_SpriteHandbookItem>> OnGetSpriteDataOver;

    /// <summary>
    /// Runs once before the first use of the class, so calling SendGetSPritePokedexData registers
    /// the reply listener before the request goes out.
    /// </summary>
    static SpriteModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpriteHandBook_Ret>(GetSpritePokedexRet);
    }

    public static void SendGetSPritePokedexData()
    {
        C2S_Msg_GetSpriteHandBook_Req req = new C2S_Msg_GetSpriteHandBook_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static List<SpriteItem> GetSpriteList()
    {
        return Singleton<PlayerData>.Instance.sprite.GetList();
    }

    public static bool IsSpriteGid(int gid)
    {
        ItemType type = ItemModel.GetTypeByGid(gid);
        return type == ItemType.Sprite;
    }

    public static SpriteData GetSpriteData()
    {
        return Singleton<PlayerData>.Instance.sprite;
    }

    public static string GetSpriteClickMusic(int gid,int lv)
    {
        // Levels 2 and below share one click sound. Higher levels build a per-sprite path; for
        // example, gid 1001 at level 3 gives Sprite/sprite_1001_3.
        if(lv <= 2)
        {
            return "Sprite/sprite_normalClick";
        }
        return "Sprite/sprite_" + gid + "_" + lv;
    }

    public static string GetSpriteClickMusic(int uid)
    {
        SpriteCompoundItem spriteItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
        if(spriteItem == null)
        {
            // An unknown uid yields an empty path rather than null.
            return string.Empty;
        }
        return GetSpriteClickMusic(spriteItem.gid, spriteItem.lv);
    }

    /// <summary>
    /// 根据gid获取精灵数据
    /// </summary>
    /// <param name="gid">精灵gid</param>
    /// <returns></returns>
    public static SpriteItem GetSpriteByGid(int gid)
    {
        var data = Singleton<PlayerData>.Instance.sprite;
        var ret = data.Find(gid);
        return ret;
    }

    /// <summary>
    /// 根据序列获取精灵
    /// </summary>
    /// <param name="index">序列</param>
    /// <returns></returns>
    public static SpriteItem GetSpriteByIndex(int index)
    {
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        // An index at or past the count returns null instead of reaching the indexer.
        if(data.count <= index)
        {
            return null;
        }
        return data[index];
    }

    /// <summary>
    /// 添加新精灵
    /// </summary>
    /// <param name="gid">精灵Gid</param>
    /// <param name="lv">精灵等级</param>
    public static void AddSprite(int gid,int lv)
    {
        SpriteItem item = SpriteItem.CreateLv(gid, lv);

        // 添加
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        data.Add(item);
    }

    /// <summary>
    /// 获取所有精灵对应的gid
    /// </summary>
    /// <returns></returns>
    public static List<int> GetAllSpGid()
    {
        List<int> ret = new List<int>();
        // Reads the config table with key 1, whose entries are numbered from 1 up to the count
        // inclusive.
        int count = GameConfig.SpriteEgg_Num(1);
        for (int i = 1;i <= count; ++i)
        {
            var item = GameConfig.SpriteEgg(1, i);
            ret.Add(item.Gid);
        }
        return ret;
    }

    /// <summary>
    /// 检查是否有蛋可孵
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveEgg()
    {
        var list = GetSpriteEggList();
        return list.Count > 0;
    }

    public static List<SpriteItem> GetSpriteEggList()
    {
        List<SpriteItem> ret = new List<SpriteItem>();
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        for(int i = 0; i < data.count; ++i)
        {
            SpriteItem item = data[i];
            if(item.IsHaveEgg())
            {
                ret.Add(item);
            }
        }
        return ret;
    }

    public static List<SpriteItem> GetMatureSpriteList()
    {
        List<SpriteItem> ret = new List<SpriteItem>();
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        for (int i = 0; i < data.count; ++i)
        {
            SpriteItem item = data[i];
            if (item.IsHaveMature())
            {
                ret.Add(item);
            }
        }
        return ret;
    }

    public static List<SpriteItem> GetPackMatureSpriteList()
    {
        List<SpriteItem> ret = new List<SpriteItem>();
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        for (int i = 0; i < data.count; ++i)
        {
            SpriteItem item = data[i];
            if (item.IsPackHaveMature())
            {
                ret.Add(item);
            }
        }
        return ret;
    }

    /// <summary>
    /// 获取指定精灵的孵化时间
    /// </summary>
    /// <param name="gid">精灵Gid</param>
    /// <param name="min">最小时间Mim</param>
    /// <param name="max">最大时间Mim</param>
    public static void GetSpEggTimeCount(int gid, ref int min, ref int max)
    {
        cfg_SpriteEgg item = SpriteHelper.GetCfg(gid);
        // TimeCount is read as a pair: index 0 is the minimum and index 1 the maximum hatching
        // time written to the ref arguments.
        min = item.TimeCount[0];
        max = item.TimeCount[1];
    }

    /// <summary>
    /// 检查是否获得了惊喜1
    /// </summary>
    /// <returns></returns>
    public static bool IsUnluckSurprise1()
    {
        SpriteData data = Singleton<PlayerData>.Instance.sprite;
        for(int i = 0, max = data.count; i < max; ++i)
        {
            SpriteItem spite = data[i];
            bool isFind = false;
            // Only levels from index 2 upward are checked, so a sprite with counts only at indices
            // 0 and 1 makes the whole check false.
            for (int j = 2; j < spite.lvCount.Length;++j)
            {
                if(spite.lvCount[j] > 0)
                {
                    isFind = true;
                    break;
                }
            }
            if(!isFind)
            {
                return false;
            }
        }
        // Reached only when every sprite had such a level, which also covers the case of holding
        // no sprites.
        return true;
    }

    #region 协议返回
    /// <summary>
    /// 获取自己图鉴数据
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    public static void GetSpritePokedexRet(int cmd, S2C_Msg_GetSpriteHandBook_Ret ret)
    {
        if(ret.bSucc)
        {
            if (ret.SpList != null)
            {
                List<Proto_SpriteHandbookItem> spList = ret.SpList;
                for(int i = 0; i < spList.Count; ++i)
                {
                    // Each returned gid is looked up in the stored sprites and its maxLv is
                    // overwritten. The lookup result is used without a null check, so each gid
                    // must already exist in PlayerData.
                    SpriteModel.GetSpriteByGid(spList[i].Gid).maxLv = spList[i].MaxLv;
                }
            }
        }
        else
        {
            Debug.Log("获取精灵数据失败！ " + ret.ErrorMsg);
        }

        if(OnGetSpriteDataOver != null)
        {
            OnGetSpriteDataOver(ret.bSucc, ret.ErrorMsg, ret.SpList);
        }
    }

    #endregion
}
