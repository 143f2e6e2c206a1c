/*
 * Keeps the player's daily sign-in state and "luck" values (sprite, color, number, constellation)
 * in PlayerData.signData, and reports server replies through two static callbacks. The static
 * constructor registers both response handlers on NetManager, so the first use of any member wires
 * them up before a request is sent. Send methods only post packets; the matching Ret handler
 * updates signData and always invokes its callback, on failure too. Luck values come from three
 * places: the server replies, a per-role PlayerPrefs cache, or a fresh local roll that RandomLuck
 * writes back to that cache.
 */
using System;
using CSProto;
using UnityEngine;

public class SignModel
{
    /// <summary>
    /// Invoked after every sign-info reply, success or not. The SignData argument is converted from
    /// the raw reply rather than read from PlayerData.
    /// </summary>
    public static Action<bool, string, SignData> GetSignInfoOver;
    /// <summary>
    /// Invoked after every sign reply. The Item is the granted reward on success, or null on
    /// failure or when no non-Fish goods came back.
    /// </summary>
    public static Action<bool, string, Item> SignOver;


    /// <summary>
    /// C# runs this once, before the first access to any SignModel member, so listeners are
    /// registered before the first request goes out.
    /// </summary>
    static SignModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSignInfo_Ret>(GetSignInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Sign_Ret>(GetSignRet);
    }

    public static void SendGetSignInfoReq()
    {
        var req = new C2S_Msg_GetSignInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success, overwrites each cached sign field, including the luck values, with the server
    /// copy. On failure, signData is left as it was.
    /// </summary>
    public static void GetSignInfoRet(int cmd, S2C_Msg_GetSignInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            var data = ret.SignData;
            Singleton<PlayerData>.Instance.signData.state = (SignState) data.SignState;
            Singleton<PlayerData>.Instance.signData.hasGainGift = data.bGainSignGift;
            Singleton<PlayerData>.Instance.signData.signCount = data.SignCount;
            Singleton<PlayerData>.Instance.signData.luckSpriteGid = data.SpriteId;
            Singleton<PlayerData>.Instance.signData.luckColor = data.Color;
            Singleton<PlayerData>.Instance.signData.luckNum = data.Number;
            Singleton<PlayerData>.Instance.signData.luckConstellation = data.Constellation;
        }
        else
        {
            Debug.Log("获得签到数据失败！！" + ret.ErrorMsg);
        }

        if (GetSignInfoOver != null)
        {
            // Runs on both paths, so subscribers must check the bool before trusting the data.
            GetSignInfoOver(ret.bSucc, ret.ErrorMsg, S2CDataStructSW.ToSignData(ret.SignData));
        }
    }

    public static void SendSignReq()
    {
        var req = new C2S_Msg_Sign_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success, applies every reward to the currency and item models before the callback fires,
    /// so UI reading those models sees the new totals.
    /// </summary>
    public static void GetSignRet(int cmd, S2C_Msg_Sign_Ret ret)
    {
        Item rewardItem = null;
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.signData.state = SignState.Signed;
            Singleton<PlayerData>.Instance.signData.signCount = ret.SignCount;
            CurrencyModel.AddMoeney(ret.Money);
            CurrencyModel.AddTicket(ret.Ticket);
            if (ret.goodsList != null && ret.goodsList.Count > 0)
            {
                // rewardItem is overwritten on each non-Fish entry, so only the last one is
                // reported. For goods [A, fish B, C], C is shown; for all-fish or empty goods it
                // stays null. Every entry, fish included, is still added by ItemModel.AddItem.
                for (int i = 0, n = ret.goodsList.Count; i < n; i++)
                {
                    ItemModel.AddItem(ret.goodsList[i].Gid, ret.goodsList[i].Count);
                    if (ItemModel.GetTypeByGid(ret.goodsList[i].Gid) != ItemType.Fish)
                    {
                        rewardItem = GoodsItem.Create(ret.goodsList[i].Gid, ret.goodsList[i].Count);
                    }
                }
            }

            Singleton<PlayerData>.Instance.signData.luckSpriteGid = ret.SpriteId;
            Singleton<PlayerData>.Instance.signData.luckColor = ret.Color;
            Singleton<PlayerData>.Instance.signData.luckNum = ret.Number;
            Singleton<PlayerData>.Instance.signData.luckConstellation = ret.Constellation;
        }
        else
        {
            Debug.Log("签到失败！");
        }

        if (SignOver != null)
        {
            SignOver(ret.bSucc, ret.ErrorMsg, rewardItem);
        }
    }

    public static bool IsSignedToday()
    {
        return Singleton<PlayerData>.Instance.signData.state == SignState.Signed;
    }

    public static SignState GetSignState()
    {
        return Singleton<PlayerData>.Instance.signData.state;
    }

    /// <summary>
    /// Does anything only while lastRandLuck is 0, so the cache is read or a roll is made at most
    /// once until that field is reset. Stored values are reused only when both timestamps give the
    /// same TimeUtil.ToZeroTimestamp result. Otherwise, including when the key or field is missing,
    /// a new roll replaces them.
    /// </summary>
    public static void RefreshRandomLuck()
    {
        if (Singleton<PlayerData>.Instance.signData.lastRandLuck == 0)
        {
            var content =
                PlayerPrefs.GetString("sign_luck_data_" + Singleton<PlayerData>.Instance.role.roleId);
            if (content != null)
            {
                var jsonObj = new JsonObject(content);
                if (jsonObj != null)
                {
                    if (jsonObj.HasField("luck_last_time"))
                    {
                        // Set even when the stored time is stale. In that case RandomLuck then
                        // overwrites it with the current time.
                        Singleton<PlayerData>.Instance.signData.lastRandLuck = jsonObj["luck_last_time"].l;
                        if (
                            TimeUtil.ToZeroTimestamp(Singleton<PlayerData>.Instance.signData.lastRandLuck) ==
                            TimeUtil.ToZeroTimestamp(TimeUtil.GetLocalCurrentTimeStamp()))
                        {
                            Singleton<PlayerData>.Instance.signData.luckSpriteGid = jsonObj["luck_sp"].i;
                            Singleton<PlayerData>.Instance.signData.luckColor = jsonObj["luck_color"].i;
                            Singleton<PlayerData>.Instance.signData.luckNum = jsonObj["luck_num"].i;
                            Singleton<PlayerData>.Instance.signData.luckConstellation = jsonObj["luck_constellation"].i;
                            return;
                        }
                    }
                }
            }

            RandomLuck();
        }
    }

    /// <summary>
    /// Config tables are indexed from 1, hence the lower bound of 1 for each pick. Whether the
    /// upper bound can be drawn depends on RandomUtil.RandomIntClo.
    /// </summary>
    private static void RandomLuck()
    {
        //随机精灵蛋 id
        int eggNum = GameConfig.SpriteEgg_Num(1);
        Singleton<PlayerData>.Instance.signData.luckSpriteGid =
            GameConfig.SpriteEgg(1, RandomUtil.RandomIntClo(1, eggNum)).Gid;

        //随机幸运颜色
        int colorNum = GameConfig.LuckColor_Num(1);
        Singleton<PlayerData>.Instance.signData.luckColor =
            GameConfig.LuckColor(1, RandomUtil.RandomIntClo(1, colorNum)).LuckColorLb;

        //随机幸运数字
        Singleton<PlayerData>.Instance.signData.luckNum = RandomUtil.RandomIntClo(0, 9);

        //随机幸运星座
        int conNum = GameConfig.LuckConstellation_Num(1);
        Singleton<PlayerData>.Instance.signData.luckConstellation =
            GameConfig.LuckConstellation(1, RandomUtil.RandomIntClo(1, conNum)).LuckConstLb;

        Singleton<PlayerData>.Instance.signData.lastRandLuck = TimeUtil.GetLocalCurrentTimeStamp();

        // The field names must match the keys read in RefreshRandomLuck, or the cache will never
        // be reused and each session rolls again.
        var jsonObj = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        jsonObj.AddField("luck_sp", Singleton<PlayerData>.Instance.signData.luckSpriteGid);
        jsonObj.AddField("luck_color", Singleton<PlayerData>.Instance.signData.luckColor);
        jsonObj.AddField("luck_num", Singleton<PlayerData>.Instance.signData.luckNum);
        jsonObj.AddField("luck_constellation", Singleton<PlayerData>.Instance.signData.luckConstellation);
        jsonObj.AddField("luck_last_time", Singleton<PlayerData>.Instance.signData.lastRandLuck);
        PlayerPrefs.SetString("sign_luck_data_" + Singleton<PlayerData>.Instance.role.roleId,
            jsonObj.ToString());
        // Flushes PlayerPrefs to disk right away, so the roll survives an app exit before Unity's
        // own save.
        PlayerPrefs.Save();
    }
}
