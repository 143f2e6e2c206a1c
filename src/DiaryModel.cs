/*
 * Keeps the player's diary list in sync with the server and reports each server reply to listeners
 * through static callbacks. Each request method only sends a packet. The matching response handler
 * updates the shared cache in Singleton<PlayerData>.Instance.dairyData and then calls the callback
 * with the success flag and error message. The static constructor registers all three response
 * handlers with NetManager. The read methods query that cache locally and never contact the
 * server.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using CSProto;


[Hotfix]
public class DiaryModel
{
    public static Action<bool,string>              OnGetDiaryData;
    public static Action<bool, string>             OnRemoveDairy;
    public static Action<bool, string,bool>        OnDairyLike;
    /// <summary>
    /// A static constructor runs before the first access to any static member, so the handlers are
    /// registered before any request from this class is sent.
    /// </summary>
    static DiaryModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetDairyInfo_Ret>(GetDairyInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RemoveDairyInfo_Ret>(RemoveDairyInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_MarkDairyFavoriteOrNot_Ret>(MarkDairyFavoriteOrNotRet);
    }

    public static void GetDairyInfoReq()
    {
        C2S_Msg_GetDairyInfo_Req req = new C2S_Msg_GetDairyInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success the cache is cleared and rebuilt from DiaryList, so entries the server no longer
    /// lists disappear, and a null list leaves the cache empty. On failure the cache is left
    /// untouched. In both cases the callback fires.
    /// </summary>
    private static void GetDairyInfoRet(int cmd,S2C_Msg_GetDairyInfo_Ret ret)
    {       
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.dairyData.Clear();
            if (ret.DiaryList != null)
            {
                for (int i = 0; i < ret.DiaryList.Count; i++)
                {
                    Proto_DiaryItem item = ret.DiaryList[i];
                    DiaryItem fishing = DiaryItem.Create(item.DiaryId);
                    fishing.bLike = item.bLike;
                    Singleton<PlayerData>.Instance.dairyData.Add(fishing);                    
                }
            }                                                     
        }
        if (OnGetDiaryData != null)
            OnGetDiaryData(ret.bSucc, ret.ErrorMsg);
    }
           
    /// <summary>
    /// The cache is not changed here. The entry is removed only when a successful response arrives.
    /// </summary>
    private static void RemoveDairyInfoReq(int gid)
    {
        C2S_Msg_RemoveDairyInfo_Req req = new C2S_Msg_RemoveDairyInfo_Req
        {
            DiaryID = gid
        };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    private static void RemoveDairyInfoRet(int cmd,S2C_Msg_RemoveDairyInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // The gid comes from the response, not from the request, so the entry removed is the
            // one the server reports.
            int gid = ret.DairyGid;
            Singleton<PlayerData>.Instance.dairyData.RemoveByGid(gid);
        }
        if (OnRemoveDairy != null)
            OnRemoveDairy(ret.bSucc, ret.ErrorMsg);
    }

    public static void MarkDairyFavoriteOrNotReq(int gid, bool bLike)
    {
        C2S_Msg_MarkDairyFavoriteOrNot_Req req = new C2S_Msg_MarkDairyFavoriteOrNot_Req
        {
            DiaryID = gid,
            bLike = bLike
        };
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    /// <summary>
    /// If bSucc is true but DiaryItem is null, the handler returns early and OnDairyLike never
    /// fires for that reply. If the item is not in the cache, success is still reported.
    /// </summary>
    private static void MarkDairyFavoriteOrNotRet(int cmd,S2C_Msg_MarkDairyFavoriteOrNot_Ret ret)
    {
        if (ret.bSucc)
        {
            if (ret.DiaryItem == null)
            {
                Debug.LogError("[DiaryModel]MarkDairyFavoriteOrNotRet 标记喜不喜欢失败 ret.DiaryItem is null!!!!");
                return;
            }
            int gid = ret.DiaryItem.DiaryId;
            DiaryItem item = GetDiaryByGid(gid);
            if (item != null)
            {
                item.bLike = ret.DiaryItem.bLike;
            }
                
        }
        if (OnDairyLike != null)
            OnDairyLike(ret.bSucc, ret.ErrorMsg, ret.DiaryItem != null && ret.DiaryItem.bLike);
    }

       
    public static int GetDiaryCount()
    {
        return DiaryModel.GetDiaryList().count;
    }
    public static DiaryData GetDiaryList()
    {
        return Singleton<PlayerData>.Instance.dairyData;
    }
    /// <summary>
    /// Builds a new filtered list on each call, keeping cache order.
    /// </summary>
    public static List<DiaryItem> GetLikeDiaryList()
    {
        List<DiaryItem> list = GetDiaryList().GetList();
        List<DiaryItem> newList = new List<DiaryItem>();
        for (int i = 0, cnt = list.Count; i < cnt;i++)
        {
            if(list[i].bLike)
            {
                newList.Add(list[i]);
            }
        }
        return newList;
    }
    public static void DeleteDiary(int gid)
    {
        RemoveDairyInfoReq(gid);        
    }


    public static DiaryItem GetDiaryByGid(int gid)
    {
        return Singleton<PlayerData>.Instance.dairyData.Find(gid);        
    }
    public static DiaryItem GetDiaryByIndex(int index)
    {
        return GetDiaryList()[index];
    }
    /// <summary>
    /// Rebuilds the liked subset on every call and indexes into it. If entries 0 and 2 are liked,
    /// index 1 returns entry 2. An index past the subset's end makes List throw.
    /// </summary>
    public static DiaryItem GetLikeDiaryByIndex(int index)
    {
        return GetLikeDiaryList()[index];
    }
    

}
