/*
 * Loads letters from friends and NPCs into PlayerData.friendLettersData and reports read state
 * back to the server. The static constructor registers the reply handlers for fetching all letters
 * and for updating one letter. GetFriendLettersRet replaces the local data with every letter from
 * every group in the reply, sorts it, then calls OnGetFriendLetters. ReadLetter clears a letter's
 * unread flag locally and sends UpdateFriendLetterReq. The remaining methods look up letter groups
 * by friend or NPC type or by index, and pick the head icon and name by whether the group is a
 * friend.
 */
using System;
using CSProto;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class FriendLettersModel
{
    static FriendLettersModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetFriendLetters_Ret>(GetFriendLettersRet);
        NetManager.Instance.AddListener<S2C_Msg_UpdateFriendLetter_Ret>(UpdateFriendLetterRet);
    }
    public static Action<bool, string> OnGetFriendLetters;
    public static void UpdateFriendLetterReq(LetterItem item)
    {
        C2S_Msg_UpdateFriendLetter_Req req = new C2S_Msg_UpdateFriendLetter_Req();
        // Friend letters send their friend type and Type 0. NPC letters send their NPC type, cast
        // through FriendType to int, and Type 1.
        req.Sender = (int)(item.IsFriend() ? item.frdType : (FriendType)item.npcType);
        req.Type = item.IsFriend() ? 0 : 1;
        req.Index = item.index;
        // Every update request carries the same Status value of 2.
        req.Status = 2;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// A successful reply changes nothing locally. A failure is only logged, and the unread flag
    /// already cleared by ReadLetter stays cleared.
    /// </summary>
    private static void UpdateFriendLetterRet(int cmd, S2C_Msg_UpdateFriendLetter_Ret ret)
    {
        if (ret.bSucc)
        {
        }
        else
        {
            UnityEngine.Debug.LogError("[FriendLettersModel]UpdateFriendLetter_Ret : " + ret.ErrorMsg);
        }
    }

    public static void GetFriendLettersReq()
    {
        C2S_Msg_GetFriendLetters_Req req = new C2S_Msg_GetFriendLetters_Req();
        NetManager.Instance.SendPkg(req);
    }

    private static void GetFriendLettersRet(int cmd, S2C_Msg_GetFriendLetters_Ret ret)
    {
        if (ret.bSucc)
        {
            LettersData letters = Singleton<PlayerData>.Instance.friendLettersData;
            // Cleared only on success, so a failed reply leaves the previous letters in place.
            letters.ClearAll();
            if (ret.List != null)
            {
                for (int i = 0; i < ret.List.Count; i++)
                {
                    List<Proto_LetterDetail> lettersDetail = ret.List[i].Letters;
                    // Letters from all groups in the reply are flattened into one Add call each,
                    // and the data is sorted once afterwards.
                    for(int j = 0; j < lettersDetail.Count; j++)
                    {
                        letters.Add(S2CDataStructSW.ToLetterItem(lettersDetail[j]));
                    }
                }
            }
            letters.Sort();
        }
        else
            UnityEngine.Debug.LogError(ret.ErrorMsg);

        // Called after every fetch reply, whether it succeeded or failed.
        if(OnGetFriendLetters!=null)
        {
            OnGetFriendLetters(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static List<LetterItem> GetLetters(FriendType type)
    {
        // Assumes a group of this type exists. Find returns null otherwise, and reading list from
        // null throws a NullReferenceException.
        var Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        var item = Data.Find(val => val.frdType == type);
        return item.list;
    }

    public static List<LetterItem> GetLetters(LetterNPCType type)
    {
        var Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        var item = Data.Find(val => val.npcType == type);
        return item.list;
    }

    public static int GetSceneDataCount()
    {
        var Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        return Data.Count;
    }

    public static LetterWrapItem GetSceneDataByIndex(int index)
    {
        // index must lie in 0 to GetSceneDataCount() - 1, or the List indexer throws
        // ArgumentOutOfRangeException.
        var Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        return Data[index];
    }

    public static void AddLetter(LetterItem item)
    {
        var letterData = Singleton<PlayerData>.Instance.friendLettersData;
        letterData.Add(item);
    }

    public static string GetFrdOrNpcHeadIconPath(LetterWrapItem item)
    {
        // Friend groups are resolved by frdType and every other group by npcType, for the icon
        // here and the name below.
        if (item.IsFriend())
            return FriendHelper.GetFriendHeadIcon(item.frdType);
        return LetterItemHelper.GetNpcHeadIcon(item.npcType);
    }


    public static int GetFrdOrNpcHeadNameLbid(LetterWrapItem item)
    {
        if (item.IsFriend())
            return FriendModel.GetFrdNameLbid(item.frdType);

        return NPCModel.GetNPCNameLbid(item.npcType);
    }

    /// <summary>
    /// A request is sent only for a letter that exists and is still unread, so repeated calls send
    /// at most one update. The flag is cleared before sending and does not wait for the server.
    /// </summary>
    public static void ReadLetter(FriendType type, int index)
    {
        List<LetterWrapItem>  Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        LetterWrapItem item = Data.Find(val => val.frdType == type);
        LetterItem letterItem = item.list.Find(val => val.index == index);
        if (letterItem == null)
            return;

        if (!letterItem.unread)
            return;

        letterItem.unread = false;
        FriendLettersModel.UpdateFriendLetterReq(letterItem);
    }

    /// <summary>
    /// Same steps as the friend overload, with the group found by NPC type.
    /// </summary>
    public static void ReadLetter(LetterNPCType type, int index)
    {
        List<LetterWrapItem> Data = Singleton<PlayerData>.Instance.friendLettersData.data;
        LetterWrapItem item = Data.Find(val => val.npcType == type);
        LetterItem letterItem = item.list.Find(val => val.index == index);
        if (letterItem == null)
            return;

        if (!letterItem.unread)
            return;

        letterItem.unread = false;
        FriendLettersModel.UpdateFriendLetterReq(letterItem);
    }
}
