/*
 * Mirrors the player's postcards held in PlayerData with the server. Requests go out through
 * NetManager. The matching responses, hooked up once in the static constructor, rebuild or trim
 * the local postcard collection and then raise OnGetPostcard or OnRemovePostcard with the success
 * flag and error message. Deletion is only requested here; the local card disappears when a
 * successful removal response comes back. The remaining methods read from the same collection or
 * hand a card to PostcardHelper to build its display object.
 */
using System;
using System.Collections.Generic;
using CSProto;

public class PhotoModel
{
    /// <summary>
    /// 领取后执行（bSucc，ErrorMsg）
    /// </summary>
    public static Action<bool, string> OnGetPostcard;

    /// <summary>
    /// 领取后执行（bSucc，ErrorMsg）
    /// </summary>
    public static Action<bool, string> OnRemovePostcard;

    static PhotoModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetPostcard_Ret>((cmd, s2c) => { GetPostcardRet(cmd, s2c); });
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RemovePostcard_Ret>((cmd, s2c) => { RemovePostcardRet(cmd, s2c); });
    }

    public static void GetPostcardReq()
    {
        var c2s = new C2S_Msg_GetPostcard_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(c2s);
        // The local list is emptied right after sending, so it stays empty until the response
        // fills it.
        Singleton<PlayerData>.Instance.postcards.Clear();
    }

    static void GetPostcardRet(int cmd, S2C_Msg_GetPostcard_Ret ret)
    {
        if (ret.bSucc)
        {
            // Cleared again on success so the server's list fully replaces anything added since
            // the request.
            Singleton<PlayerData>.Instance.postcards.Clear();
            if (ret.Postcard != null)
            {
                for (int i = 0; i < ret.Postcard.Count; i++)
                {
                    Proto_PostcardItem temp = ret.Postcard[i];
                    // Each protocol type maps to its own item class; MapTravel reuses the Theme
                    // field as the MapTTType, while Plant and Sprite cards keep only the uid and
                    // plotIdx.
                    if (temp.Type == Proto_PostcardType.Story)
                    {
                        var plotItem = PlotPostcardItem.Create(temp.Uid, temp.Friend.ToFriendType(), temp.plotIdx);
                        Singleton<PlayerData>.Instance.postcards.Add(plotItem);
                    }
                    else if (temp.Type == Proto_PostcardType.Area)
                    {
                        var areaItem = AreaPostcardItem.Create(temp.Uid, temp.Theme, temp.Friend.ToFriendType());
                        Singleton<PlayerData>.Instance.postcards.Add(areaItem);
                    }
                    else if (temp.Type == Proto_PostcardType.Plant)
                    {
                        var plantItem = PlantPostcardItem.Create(temp.Uid, temp.plotIdx);
                        Singleton<PlayerData>.Instance.postcards.Add(plantItem);
                    }
                    else if (temp.Type == Proto_PostcardType.Sprite)
                    {
                        var spriteItem = SpritePostcardItem.Create(temp.Uid, temp.plotIdx);
                        Singleton<PlayerData>.Instance.postcards.Add(spriteItem);
                    }
                    else if (temp.Type == Proto_PostcardType.MapTravel)
                    {
                        var mapItem = MapTTPostcardItem.Create(temp.Uid, (MapTTType)temp.Theme, temp.plotIdx, temp.Friend.ToFriendType());
                        Singleton<PlayerData>.Instance.postcards.Add(mapItem);
                    }
                    else if (temp.Type == Proto_PostcardType.Normal)
                    {
                        // A normal card without layers is logged and skipped, so it never appears
                        // locally.
                        if (temp.layers != null)
                        {
                            var normalItem = NormalPostcardItem.Create(temp.Uid, temp.Theme, (FriendType)temp.Friend, temp.layers.ToArray());
                            Singleton<PlayerData>.Instance.postcards.Add(normalItem);
                        }
                        else
                        {
                            UnityEngine.Debug.LogError("[PhotoModel]GetPostcardRet 获得的普通明信片层级为null");
                        }
                    }
                    else
                    {
                        // Unknown types are logged as JSON and dropped; processing continues with
                        // the next card.
                        UnityEngine.Debug.LogErrorFormat("[PhotoModel]GetPostcardRet 未知的明信片类型 {0}", UnityEngine.JsonUtility.ToJson(temp));
                    }
                }
            }
        }

        // Invoke
        if (OnGetPostcard != null)
        {
            // On failure the collection stays as GetPostcardReq left it, normally empty.
            OnGetPostcard(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void RemovePostcardReq(long uid)
    {
        var c2s = new C2S_Msg_RemovePostcard_Req
        {
            PostcardUID = uid,
        };
        // Nothing is removed locally here; RemovePostcardRet does that once the server confirms.
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(c2s);
    }

    public static void RemovePostcardRet(int cmd, S2C_Msg_RemovePostcard_Ret ret)
    {
        if (ret.bSucc)
        {
            // Removal uses the uid echoed back by the server, not the one sent.
            Singleton<PlayerData>.Instance.postcards.RemoveByUid(ret.PostcardUID);
        }
        // Invoke
        if (OnRemovePostcard != null)
        {
            OnRemovePostcard(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static PostcardData GetPhotoData()
    {
        return Singleton<PlayerData>.Instance.postcards;
    }

    public static PostcardItem GetPostcardByUid(int uid)
    {
        return Singleton<PlayerData>.Instance.postcards.Find((card) => { return card.uid == uid; });
    }

    public static List<PostcardItem> GetPostcardByType(PostcardType type)
    {
        return Singleton<PlayerData>.Instance.postcards.FindAll((card) => { return card.postcardType == type; });
    }

    public static void DeletePhoto(int uid)
    {
        // Both DeletePhoto overloads only send the removal request; OnRemovePostcard reports the
        // outcome.
        RemovePostcardReq(uid);
    }

    public static void DeletePhoto(PostcardItem card)
    {
        RemovePostcardReq(card.uid);
    }

    public static void GetPhotoObj(PostcardItem card, Action<UnityEngine.GameObject> onComplete)
    {
        PostcardHelper.GetPostcardObj(card, onComplete);
    }
}
