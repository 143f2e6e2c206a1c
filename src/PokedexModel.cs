/*
 * Keeps the player's plant handbook, stored in PlayerData, in step with the server.
 * SendGetPlantPokedexData sends the request, and GetPokedexDataOver handles the reply. On success
 * that handler throws the stored handbook away and rebuilds one PlantUnlockLevel per plant
 * received, then raises OnGetPokeDataOver. The other methods read or add to the same handbook, or
 * pass through to GardenerModel.
 */
using System;
using CSProto;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 图鉴数据
/// </summary>
public class PokedexModel
{
    /// <summary>
    /// Raised at the end of every handled reply, on failure as well, with the server's success flag
    /// and error message.
    /// </summary>
    public static Action<bool, string> OnGetPokeDataOver;
    /// <summary>
    /// Runs once, before any static member is first used, so the reply handler is registered before
    /// SendGetPlantPokedexData can send its request.
    /// </summary>
    static PokedexModel()
    {

        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetPlantSHandBook_Ret>(GetPokedexDataOver);
    }
    /// <summary>
    /// Only sends the request; the handbook changes later, when the reply reaches
    /// GetPokedexDataOver.
    /// </summary>
    public static void SendGetPlantPokedexData()
    {
            C2S_Msg_GetPlantSHandBook_Req req = new C2S_Msg_GetPlantSHandBook_Req();
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);     
    }
    public static int GetGardernLevelLbId()
    {
        

        return GardenerModel.GetGarLevelLb();
    }
    public static int GetGarLevel()
    {
        return GardenerModel.GetGarLevel();
    }
    public static List<PlantUnlockLevel> GetPokedexItems()
    {
       
        return Singleton<PlayerData>.Instance.pokedex.GetList();
    }
    public static void AddUpGradePokedexItem(PlantItem t)
    {
        
        // A null item is ignored rather than added.
        if (t == null)
        {
            return;
        }
        Singleton<PlayerData>.Instance.pokedex.Add(t);
    }
    public static void GetPlantMaxStatus(int kind, ref PlantStatus status, ref PlantLevel level)
    {
        PlantUnlockLevel item = Singleton<PlayerData>.Instance.pokedex.GetUnlockLevel(kind);
        item.GetMaxStatus(ref status, ref level);
    }
    public static PlantUnlockLevel GetPlantUnlockLevelByKind(int kind)
    {
        return Singleton<PlayerData>.Instance.pokedex.GetUnlockLevel(kind);
    }
    public static void GetPokedexDataOver(int cmd, S2C_Msg_GetPlantSHandBook_Ret ret)
    {
        if (ret.bSucc)
        {
            // Clearing first makes a successful reply a full replacement: kinds missing from the
            // list are dropped, and a null list leaves the handbook empty.
            Singleton<PlayerData>.Instance.pokedex.Clear();
            List<Proto_PlantHandbookItem> pls = ret.PlantHbList;
            if (pls != null)
            {
                for (int i = 0; i < pls.Count; i++)
                {
                   // The plant kind comes from each entry's Gid, and every rebuilt entry has child
                   // set.
                   int kind = PlantItem.GetKindByGid(pls[i].Gid);
                    PlantUnlockLevel pl = new PlantUnlockLevel(kind);
                    pl.child = true;
                    List<Proto_PlantKindItem> list = pls[i].ptList;
                    for (int j = 0; j < list.Count; j++)
                    {
                        // Slots 0, 1 and 2 of youth and mature stand for level 0, Normal and Good.
                        // A Mature record sets both flags at its level: Normal+Mature sets
                        // youth[1] and mature[1], while Good+Youth sets only youth[2]. Other
                        // levels are ignored.
                        if (list[j].Lv == 0)
                        {
                            if (list[j].Status == Proto_PlantStatus.Youth)
                            {
                                pl.youth[0] = true;
                            }
                            if (list[j].Status == Proto_PlantStatus.Mature)
                            {
                                pl.youth[0] = true;
                                pl.mature[0] = true;
                            }
                        }else if (list[j].Lv == Proto_PlantLevel.Normal)
                        {
                            if (list[j].Status == Proto_PlantStatus.Youth)
                            {
                                pl.youth[1] = true;
                            }
                            if (list[j].Status == Proto_PlantStatus.Mature)
                            {
                                pl.youth[1] = true;
                                pl.mature[1] = true;
                            }
                        }else if (list[j].Lv == Proto_PlantLevel.Good)
                        {
                            if (list[j].Status == Proto_PlantStatus.Youth)
                            {
                                pl.youth[2] = true;
                            }
                            if (list[j].Status == Proto_PlantStatus.Mature)
                            {
                                pl.youth[2] = true;
                                pl.mature[2] = true;
                            }
                        }
                    }

                    Singleton<PlayerData>.Instance.pokedex.Add(pl);
                }
            }         
           
        }
        else
        {
            Debug.Log("获得植物图鉴数据失败");
        }
        if (OnGetPokeDataOver != null)
        {
            OnGetPokeDataOver(ret.bSucc, ret.ErrorMsg);
        }
    }
}
