/*
 * Drives the rewarded-ad flow and the ad-point data in the shared PlayerData. DoPlayAds plays an
 * ad through the SDK, and FinishLookAdsReq reports a finished view to the server. The static
 * handlers registered in the static constructor apply each server reply to PlayerData.adsData and
 * then raise the public events. Gift-box exchange and ad-info refresh follow the same pattern:
 * send a request, then handle the reply, which overwrites or adds to the stored values. The
 * getters only read the cached adsData, so they show server values only after a reply has arrived.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CSProto;

public class AdsModel
{
    public static Action<bool, string, int> OnFinishLookAdsRet;
    public static Action<bool, string, List<Proto_GoodsItem>, int,int> OnExchangeAdGift;
    public static Action<bool, string> OnGetAdDataInfoRet;

    /// <summary>
    /// Holds only the latest DoPlayAds callback. A new call replaces it, and it is not cleared
    /// after use, so a later FinishLookAds reply also reaches it.
    /// </summary>
    static Action<AdsRlt> m_adsCallback;

    /// <summary>
    /// Runs on first access to any AdsModel member, so replies that arrive before then have no
    /// handler here.
    /// </summary>
    static AdsModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_FinishLookAds_Ret>(FinishLookAdsRet);
        NetManager.Instance.AddListener<S2C_Msg_ExchangeAdGiftBox_Ret>(ExchangeAdGiftBoxRet);
        NetManager.Instance.AddListener<S2C_Msg_GetAdDataInfo_Ret>(GetAdDataInfoRet);
    }

    public static void DoPlayAds(Action<AdsRlt> callback)
    {
        // This is paired with CloseOtherActivityReq, which FinishLookAdsReq or an unfinished ad sends.
        OtherActiveModel.OpenOtherActivityReq();

        m_adsCallback = callback;
        SDKMain.PlayAds((rlt) =>
         {
             // A finished ad is not reported to the caller yet. The callback waits for the server
             // reply, which turns it into Succ or Failed.
             if (rlt == AdsRlt.Succ)
             {
                 FinishLookAdsReq();
             }
             else
             {
                 OtherActiveModel.CloseOtherActivityReq();
                 if (m_adsCallback != null)
                 {
                     m_adsCallback(rlt);
                 }
             }
         });
    }

    public static void FinishLookAdsReq()
    {
        // Closes the activity before sending, so the OpenOtherActivityReq from DoPlayAds is
        // balanced on the success path as well.
        OtherActiveModel.CloseOtherActivityReq();

        C2S_Msg_FinishLookAds_Req req = new C2S_Msg_FinishLookAds_Req();
        NetManager.Instance.SendPkg(req);
    }

    static void FinishLookAdsRet(int cmd, S2C_Msg_FinishLookAds_Ret ret)
    {
        if (ret.bSucc)
        {
            // Points are added to the cached total here, while the exchange and info replies
            // overwrite it with the server's value.
            Singleton<PlayerData>.Instance.adsData.adsPoint += ret.GainPoint;
            Singleton<PlayerData>.Instance.adsData.todayCount += 1;
        }
        else
        {
            Debug.LogError("[AdsModel]FinishLookAdsRet" + ret.ErrorMsg);
        }

        if (OnFinishLookAdsRet != null)
        {
            OnFinishLookAdsRet(ret.bSucc, ret.ErrorMsg, ret.GainPoint);
        }
        // Runs after the events and turns the server's bSucc into Succ or Failed for the ad
        // caller.
        if (m_adsCallback != null)
        {
            m_adsCallback(ret.bSucc ? AdsRlt.Succ : AdsRlt.Failed);
        }
    }


    public static void ExchangeAdGiftBoxReq(int LV)
    {
        C2S_Msg_ExchangeAdGiftBox_Req req = new C2S_Msg_ExchangeAdGiftBox_Req();
        req.GiftBoxLv = LV;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 礼盒兑换
    /// </summary>
    public static void ExchangeAdGiftBoxRet(int cmd, S2C_Msg_ExchangeAdGiftBox_Ret ret)
    {
        if (ret.bSucc)
        {
            CurrencyModel.AddTicket(ret.Ticket);
            // Overwritten rather than reduced by the price, so the client follows the server's
            // remaining total.
            Singleton<PlayerData>.Instance.adsData.adsPoint = ret.LeftAdPoint;
            for (int i = 0; i < ret.GoodList.Count; i++)
            {
                ItemModel.AddItem(ret.GoodList[i].Gid, ret.GoodList[i].Count);
            }
        }

        if (OnExchangeAdGift != null)
        {
            OnExchangeAdGift(ret.bSucc, ret.ErrorMsg, ret.GoodList,ret.LeftAdPoint,ret.Ticket);
        }
    }





    public static void GetAdDataInfoReq()
    {
        C2S_Msg_GetAdDataInfo_Req req = new C2S_Msg_GetAdDataInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    static void GetAdDataInfoRet(int cmd, S2C_Msg_GetAdDataInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.adsData.adsPoint = ret.TotalAdPoint;
            Singleton<PlayerData>.Instance.adsData.todayCount = ret.TodayCount;
            Singleton<PlayerData>.Instance.adsData.maxCount = ret.MaxCount;
        }
        else
        {
            Debug.LogErrorFormat("[AdsModel]GetAdDataInfoRet :{0}", ret.ErrorMsg);
        }

        if (OnGetAdDataInfoRet != null)
        {
            OnGetAdDataInfoRet(ret.bSucc, ret.ErrorMsg);
        }
    }












	public static int GetAdsPoint()
    {
		return Singleton<PlayerData>.Instance.adsData.adsPoint;
    }

	public static int GetDayAdsCount()
    {
        return Singleton<PlayerData>.Instance.adsData.todayCount;
    }

	public static int GetDayAdsMaxCount()
    {
		return Singleton<PlayerData>.Instance.adsData.maxCount;
    }

	public static bool IsAdsWatchCountLimit()
    {
		return Singleton<PlayerData>.Instance.adsData.todayCount == Singleton<PlayerData>.Instance.adsData.maxCount;
    }

    public static bool CanWatchAds()
    {
        return Singleton<PlayerData>.Instance.adsData.canWatchAds;
    }
 
	public static int GetAdPointOfGiftLV1()
    {
        // Each gift price reads GameConfig.AdGiftBox with 1 as the first argument and the level as
        // the second.
        return GameConfig.AdGiftBox(1, 1).GiftBoxPrice;
    }

    public static int GetAdPointOfGiftLV2()
    {
        return GameConfig.AdGiftBox(1, 2).GiftBoxPrice;
    }

    public static int GetAdPointOfGiftLV3()
    {
        return GameConfig.AdGiftBox(1, 3).GiftBoxPrice;
    }

    /// <summary>
    /// 根据道具的gid获取对应的蛋gid
    /// </summary>
    public static int GetEggGidFromSpritrGid(int gid)
    {
        // Adds a fixed offset, so gid 205 gives 10205.
        return gid + 10000;
    }
}
