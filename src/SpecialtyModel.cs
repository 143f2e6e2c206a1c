/*
 * Tracks which specialties the player owns and likes by merging server replies into a catalogue
 * already held in PlayerData.specialtyRecordData.allItemList. Requests only post a packet. The
 * reply handler marks matching catalogue entries and then always invokes OnGetSpecialty. Queries
 * read the catalogue by index, in full, or filtered to liked entries.
 */
using System;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

public class SpecialtyModel
{
    public static Action<bool, string> OnGetSpecialty;

    static SpecialtyModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpecialty_Ret>(GetSpecialtyRet);
    }

    //----------------------------- 获取特产 -----------------------------
    public static void GetSpecialtyReq()
    {
        var req = new C2S_Msg_GetSpecialty_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// Merges rather than replaces. Entries absent from the reply keep any earlier isHave and bLike
    /// values, and gids not found in the catalogue are ignored.
    /// </summary>
    private static void GetSpecialtyRet(int cmd, S2C_Msg_GetSpecialty_Ret ret)
    {
        if (ret.bSucc)
        {
            var allSpList = Singleton<PlayerData>.Instance.specialtyRecordData.allItemList;
            var playerSpList = ret.spList;
            if (playerSpList != null)
            {
                for (int i = 0; i < playerSpList.Count; i++)
                {
                    var rawSpItem = playerSpList[i];
                    var sp = allSpList.Find(rawSpItem.Gid);
                    if (sp != null)
                    {
                        sp.isHave = true;
                        sp.bLike = rawSpItem.bLike;
                    }
                }
            }
        }
        else
        {
            Debug.Log("获取特产失败！ " + ret.ErrorMsg);
        }

        if (OnGetSpecialty != null)
        {
            OnGetSpecialty(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Returns null for an index outside 0 to count minus 1 instead of throwing.
    /// </summary>
    public static SpecialtyItem GetSpecialtyByIndex(int index)
    {
        var spItemloist = Singleton<PlayerData>.Instance.specialtyRecordData.allItemList;
        if (index >= 0 && index < spItemloist.count)
        {
            return spItemloist[index];
        }

        return null;
    }

    public static List<SpecialtyItem> GetSpDataList()
    {
        return Singleton<PlayerData>.Instance.specialtyRecordData.allItemList.GetList();
    }

    public static List<SpecialtyItem> GetLikeSpItemList()
    {
        var spItemCon = Singleton<PlayerData>.Instance.specialtyRecordData.allItemList;
        return spItemCon.FindAll(item => item.bLike);
    }
}
