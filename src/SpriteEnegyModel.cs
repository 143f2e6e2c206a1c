/*
 * Keeps the player's sprite energy holdings in PlayerData in step with the server and answers
 * queries on them. A request goes out through NetManager, and the reply handler registered in the
 * static constructor rebuilds the stored data, sorts it by count and raises OnGetAllSpriteEnegy.
 * Lookups read either the stored list itself or a copied "fake" list with the energy placed in the
 * four study slots already subtracted. speedEnegyVerify checks that the energy used by training
 * tasks is still held.
 */
using CSProto;
using System;
using System.Collections.Generic;

public class SpriteEnegyModel
{
    /// <summary>
    /// Raised after every reply, successful or not, with the success flag and the server's error
    /// message, so subscribers must also handle a failure call where the stored data was left
    /// untouched.
    /// </summary>
    public static Action<bool, string> OnGetAllSpriteEnegy;

    /// <summary>
    /// The C# runtime runs this once before the first use of any static member, so the reply
    /// listener is in place before GetAllSpriteEnegyReq can send a request.
    /// </summary>
    static SpriteEnegyModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetAllSpriteEnegy_Ret>(GetAllSpriteEnegyRet);
    }

    /// <summary>
    /// 发送获取精灵精元请求
    /// </summary>
    public static void GetAllSpriteEnegyReq()
    {
        C2S_Msg_GetAllSpriteEnegy_Req req = new C2S_Msg_GetAllSpriteEnegy_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    /// <summary>
    /// 获取精灵精元返回
    /// </summary>
    /// <param name="cmd"></param>
    /// <param name="ret"></param>
    private static void GetAllSpriteEnegyRet(int cmd, S2C_Msg_GetAllSpriteEnegy_Ret ret)
    {
        if (ret.bSucc)
        {
            // The list is emptied before refilling so that a reply fully replaces earlier
            // holdings, and a null GoodsList leaves it empty.
            Singleton<PlayerData>.Instance.spriteEnegyData.Clear();
            if (ret.GoodsList != null)
            {
                for (int i = 0; i < ret.GoodsList.Count; ++i)
                {
                    Proto_GoodsItem item = ret.GoodsList[i];
                    AddSpriteEnegy(item.Gid, item.Count);
                }
            }
            Singleton<PlayerData>.Instance.spriteEnegyData.SortByCount();
        }
        if (OnGetAllSpriteEnegy != null)
        {
            OnGetAllSpriteEnegy(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 获取所有精灵精元
    /// </summary>
    /// <returns></returns>
    public static List<SpriteEnegyItem> GetAllSpriteEengy(bool bFake = false)
    {
        // Without bFake the stored list itself is returned, so callers that change its items, such
        // as AddEnegyCount, change the player's real data.
        var list = Singleton<PlayerData>.Instance.spriteEnegyData.GetList();
        if (!bFake)
        {
            return list;
        }
        else
        {
            // Only the copy is reduced. For example, holding gid 10 with count 5 while
            // SpriteEnegy1 uses gid 10 with count 3 leaves 2 in the result, and a slot count of 5
            // or more drops the entry through the count filter below.
            List<SpriteEnegyItem> fakeList = DeepCopyUtil.DeepCopy_S(list) as List<SpriteEnegyItem>;
            SpriteEnegyItem enegy1 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy1;
            if (enegy1 != null)
            {
                var one = fakeList.Find(val => val.gid == enegy1.gid);
                if (one != null)
                {
                    one.count -= enegy1.count;
                }
            }

            SpriteEnegyItem enegy2 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy2;
            if (enegy2 != null)
            {
                var one = fakeList.Find(val => val.gid == enegy2.gid);
                if (one != null)
                {
                    one.count -= enegy2.count;
                }
            }

            SpriteEnegyItem enegy3 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy3;
            if (enegy3 != null)
            {
                var one = fakeList.Find(val => val.gid == enegy3.gid);
                if (one != null)
                {
                    one.count -= enegy3.count;
                }
            }

            SpriteEnegyItem enegy4 = Singleton<PlayerData>.Instance.spriteStudyDate.SpriteEnegy4;
            if (enegy4 != null)
            {
                var one = fakeList.Find(val => val.gid == enegy4.gid);
                if (one != null)
                {
                    one.count -= enegy4.count;
                }
            }

            var result = fakeList.FindAll(val => val.count > 0);
            return result;

        }
    }

    /// <summary>
    /// 添加精灵精元
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="count"></param>
    public static void AddSpriteEnegy(int gid, int count)
    {
        ItemModel.AddItem(gid, count);
    }

    /// <summary>
    /// 添加精灵精元Item
    /// </summary>
    /// <param name="enegy"></param>
    public static void AddSpriteEnegyItem(SpriteEnegyItem enegy)
    {
        Singleton<PlayerData>.Instance.spriteEnegyData.Add(enegy);
    }

    /// <summary>
    /// 获取精灵精元by gid
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static SpriteEnegyItem GetSpriteEnegyByGid(int gid)
    {
        var list = GetAllSpriteEengy();
        return list.Find(val => val.gid == gid);
    }

    /// <summary>
    /// 获取精灵精元，虚假的数据，扣除已训练的精元
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static SpriteEnegyItem GetSpriteEnegyByGidFake(int gid)
    {
        var list = GetAllSpriteEengy(true);
        return list.Find(val => val.gid == gid);
    }


    /// <summary>
    /// 增加精灵精元的数量
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="count"></param>
    public static void AddEnegyCount(int gid, int count)
    {
        // The item comes from the stored list, not a copy, so the added count and any removal at
        // zero or below act on PlayerData directly. An unknown gid does nothing.
        SpriteEnegyItem item = GetSpriteEnegyByGid(gid);
        if (item != null)
        {
            item.AddCount(count);

            if (item.count <= 0)
            {
                Singleton<PlayerData>.Instance.spriteEnegyData.Remove(item);
            }
        }
    }

    /// <summary>
    /// 用于加速时验证精元合法性
    /// </summary>
    /// <returns></returns>
    public static bool speedEnegyVerify()
    {
        //1.获取已消耗数量
        int sameGids = 0;               //相同的精元

        //2.判断参加训练的精元中是否有删除项
        List<int> taskGids = Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid;
        // A copy of the stored list, so the decrements below leave the real counts as they are.
        var spriteEnegyList = DeepCopyUtil.DeepCopy_S(SpriteEnegyModel.GetAllSpriteEengy()) as List<SpriteEnegyItem>;
        // Each task gid consumes one unit from a matching entry in the copy. For example, tasks
        // [5, 5, 7] against gid 5 count 1 and gid 7 count 2 match the 7 and one 5, giving sameGids
        // 2, so the check fails.
        for (int taskIndex = taskGids.Count - 1; taskIndex >= 0; taskIndex--)
        {
            for (int enegyIndex = spriteEnegyList.Count - 1; enegyIndex >= 0; enegyIndex--)
            {
                if (taskGids[taskIndex] == spriteEnegyList[enegyIndex].gid && spriteEnegyList[enegyIndex].count > 0)
                {
                    spriteEnegyList[enegyIndex].count--;
                    sameGids++;
                }
            }
        }
        // True only when every task gid was matched to a unit still held; an empty task list also
        // passes.
        if (taskGids.Count - sameGids == 0)
        {
            return true;
        }
        return false;
    }
}
