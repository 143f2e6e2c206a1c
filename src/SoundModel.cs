/*
 * Mirrors the player's owned sounds in PlayerData.soundData and exposes filtered views of them by
 * SoundType and by liked flag. The static constructor registers three response handlers. Each Send
 * method only posts a packet, and local data changes only when the matching reply arrives: a full
 * reload, a removal, or a like-flag update. Each handler then invokes its callback whether or not
 * the reply succeeded. The list queries build a new List on every call, so the count and by-index
 * helpers each rescan soundData.
 */
using System;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

public class SoundModel
{
    public static Action<bool, string> GetSoundOver;
    public static Action<bool, string> RemoveSoundOver;
    public static Action<bool, string, bool> MarkSoundbLikeOver;

    static SoundModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSoundInfo_Ret>(GetSoundRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RemoveSound_Ret>(GetRemoveSoundRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_MarkSoundFavoriteOrNot_Ret>(GetMarkSoundBLikeRet);
    }

    public static void SendGetSoundData()
    {
        var req = new C2S_Msg_GetSoundInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void SendRemoveSound(int soundID)
    {
        var req = new C2S_Msg_RemoveSound_Req();
        req.SoundID = soundID;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// Does not touch the local item. bLike changes only in GetMarkSoundBLikeRet, after the server
    /// confirms.
    /// </summary>
    public static void SendMarkSoundBLike(int gid, bool bLike)
    {
        var req = new C2S_Msg_MarkSoundFavoriteOrNot_Req();
        req.SoundsID = gid;
        req.bLike = bLike;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
        Debug.Log("标记声音" + gid + "喜欢为：" + bLike);
    }

    /// <summary>
    /// Returns the first item with a matching gid, or null. Invalid gids return null before the
    /// linear scan.
    /// </summary>
    public static SoundItem GetSoundByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        for (int i = 0; i < Singleton<PlayerData>.Instance.soundData.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.soundData[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// A new list is returned on each call, so callers may change it without affecting soundData.
    /// </summary>
    public static List<SoundItem> GetSoundItemList(SoundType t)
    {
        var list = new List<SoundItem>();
        for (int i = 0, n = Singleton<PlayerData>.Instance.soundData.count; i < n; i++)
        {
            var item = Singleton<PlayerData>.Instance.soundData[i];
            if (item.soundType == t)
            {
                list.Add(item);
            }
        }

        return list;
    }

    public static List<SoundItem> GetLikeSoundItemList(SoundType t)
    {
        var list = new List<SoundItem>();
        for (int i = 0, n = Singleton<PlayerData>.Instance.soundData.count; i < n; i++)
        {
            var item = Singleton<PlayerData>.Instance.soundData[i];
            if (item.soundType == t && item.bLike == true)
            {
                list.Add(item);
            }
        }

        return list;
    }

    public static string GetSoundNameByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return string.Empty;
        }

        return GetVoiceName(gid);
    }

    /// <summary>
    /// Returns null without playing when the gid is invalid or has no music name. Otherwise it
    /// plays the clip under the "Sounds/" path through MusicManager.
    /// </summary>
    public static AudioSource PlaySoundMusic(int gid)
    {
        var name = GetSoundNameByGid(gid);
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }

        return GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sounds/" + name, false, true);
    }

    public static void DeleteSound(int gid)
    {
        Singleton<PlayerData>.Instance.soundData.RemoveByGid(gid);
    }

    public static int IsRare(int gid)
    {
        return SoundItem.IsRare(gid);
    }

    public static int GetSoundsCount(SoundType t)
    {
        return GetSoundItemList(t).Count;
    }

    public static int GetLikeSoundsCount(SoundType t)
    {
        return GetLikeSoundItemList(t).Count;
    }

    /// <summary>
    /// Rebuilds the filtered list on each call, so looping with this is O(n) per index. An index
    /// outside the filtered list throws ArgumentOutOfRangeException.
    /// </summary>
    public static SoundItem GetSoundByIndex(SoundType t, int index)
    {
        return GetSoundItemList(t)[index];
    }

    public static SoundItem GetLikeSoundByIndex(SoundType t, int index)
    {
        return GetLikeSoundItemList(t)[index];
    }

    /// <summary>
    /// Maps IsRare codes: 1 is Animal, 2 is Special and 3 is Tool. Any other value, for example 0,
    /// falls through to Nature.
    /// </summary>
    public static SoundType GetTypeByGid(int gid)
    {
        if (IsRare(gid) == 1)
        {
            return SoundType.Animal;
        }
        else if (IsRare(gid) == 2)
        {
            return SoundType.Special;
        }
        else if (IsRare(gid) == 3)
        {
            return SoundType.Tool;
        }

        return SoundType.Nature;
    }

    public static string GetVoiceName(SoundItem sound)
    {
        return GetVoiceName(sound.gid);
    }

    public static string GetVoiceName(int gid)
    {
        return SoundItem.GetMusicName(gid);
    }

    /// <summary>
    /// Success replaces the whole local list: it is cleared first, so sounds missing from the reply
    /// are dropped. A null Sounds list leaves it empty. Failure leaves the old list untouched.
    /// </summary>
    public static void GetSoundRet(int cmd, S2C_Msg_GetSoundInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("获得声音数据成功！");
            Singleton<PlayerData>.Instance.soundData.Clear();
            var sounds = ret.Sounds;
            if (sounds != null)
            {
                for (int i = 0, n = sounds.Count; i < n; i++)
                {
                    var sound = S2CDataStructSW.Conv2SoundItem(sounds[i]);
                    Singleton<PlayerData>.Instance.soundData.Add(sound);
                }
            }
        }
        else
        {
            Debug.Log("获得声音数据失败！" + ret.ErrorMsg);
        }

        if (GetSoundOver != null)
        {
            GetSoundOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void GetRemoveSoundRet(int cmd, S2C_Msg_RemoveSound_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("移除声音数据成功！");
            // Removes by the gid echoed in the reply, not by the ID sent in SendRemoveSound.
            DeleteSound(ret.Sound.gid);
        }
        else
        {
            Debug.Log("移除声音数据失败！" + ret.ErrorMsg);
        }

        if (RemoveSoundOver != null)
        {
            RemoveSoundOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void GetMarkSoundBLikeRet(int cmd, S2C_Msg_MarkSoundFavoriteOrNot_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("标记声音喜欢成功！" + ret.sound.bLike);
            var sid = ret.sound.gid;
            // Only updates a sound already held locally. A reply for an unknown gid changes
            // nothing but still triggers the callback.
            var lSound = GetSoundByGid(sid);
            if (lSound != null)
            {
                lSound.bLike = ret.sound.bLike;
            }
        }
        else
        {
            Debug.Log("标记声音喜欢失败！" + ret.ErrorMsg);
        }

        if (MarkSoundbLikeOver != null)
        {
            // Reads ret.sound on the failure path as well as on success.
            MarkSoundbLikeOver(ret.bSucc, ret.ErrorMsg, ret.sound.bLike);
        }
    }
}
