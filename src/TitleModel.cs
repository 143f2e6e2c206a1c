/*
 * Keeps the player's title list and current title in sync with the server. Send methods post
 * requests. Handlers registered in the static constructor apply the replies to the shared
 * PlayerData title store and then raise the matching completion action. SelectTitle and the
 * lookups work on that store locally.
 */
using System;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

//TitleModel.cs
public class TitleModel
{
    public static Action<bool, string> OnGetAllTitleOver;
    public static Action<bool, string> OnSelectCurrentTitleOver;

    /// <summary>
    /// Runs before the first use of any member, so replies are handled only once the class has been
    /// touched, for example by a Send call.
    /// </summary>
    static TitleModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetAllTitle_Ret>(GetAllTitleRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ChangeCurrentTiltle_Ret>(SelectCurrentTitleRet);
    }    


    public static int TitleMaxCount
    {
        get
        {
            return GameConfig.Title_Num(1);
        }
    }
    
    public static void SendGetAllTitle()
    {
        C2S_Msg_GetAllTitle_Req msg = new C2S_Msg_GetAllTitle_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
    }

    public static void SendChangeCurrentTitle(int gid)
    {
        C2S_Msg_ChangeCurrentTiltle_Req msg = new C2S_Msg_ChangeCurrentTiltle_Req();
        msg.TitleGid = gid;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
    }
    
    public static List<TitleItem> GetTitleItemList()
    {
        return Singleton<PlayerData>.Instance.title.GetList();
        
    }

    public static TitleItem GetCurTitle()
    {
        return Singleton<PlayerData>.Instance.title.currentTitle;
    }

    /// <summary>
    /// Returns the first owned entry with a matching gid, or null when none matches.
    /// </summary>
    public static TitleItem GetTitleByGid(int gid)
    {
        List<TitleItem> items= GetTitleItemList();
        for (int i = 0, imax = items.Count; i < imax; i++)
        {
            if(items[i].gid == gid)
                return items[i];
        }
        return null;
    }
    
    /// <summary>
    /// 改变当前称号
    /// </summary>
    /// <param name="gid"></param>
    public static void SelectTitle(int gid)
    {
        // This changes only the local state. A gid that is not owned sets the current title to
        // null.
        Singleton<PlayerData>.Instance.title.currentTitle = GetTitleByGid(gid);
    }

    public static void GetAllTitleRet(int cmd, S2C_Msg_GetAllTitle_Ret ret)
    {
        if (ret.bSucc)
        {
            // On failure the old list stays. On success it is rebuilt, and a null TitleList leaves
            // it empty.
            Singleton<PlayerData>.Instance.title.Clear();
            List<int> list = ret.TitleList;
            if (list != null)
                for (int i = 0, max = list.Count; i < max; i++)
                {
                    TitleItem item = TitleItem.Create(list[i]);
                    Singleton<PlayerData>.Instance.title.Add(item);
                }
        }
        // Raised whether or not the reply succeeded, with the server's error message.
        if (OnGetAllTitleOver != null)
            OnGetAllTitleOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void SelectCurrentTitleRet(int cmd, S2C_Msg_ChangeCurrentTiltle_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("变更当前称号成功！ ");
            // A new item built from the returned gid, not the instance held in the owned list.
            Singleton<PlayerData>.Instance.title.currentTitle = TitleItem.Create(ret.CurrentTiltleGid);
        }
        else
        {
            Debug.Log("变更当前称号失败！ " + ret.ErrorMsg);
        }
        if (OnSelectCurrentTitleOver != null)
            OnSelectCurrentTitleOver(ret.bSucc, ret.ErrorMsg);
    }
}
