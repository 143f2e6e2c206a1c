/*
 * Sends indoor-related requests through NetManager and handles the server replies: indoor info, a
 * tip broadcast and the tip count. The static constructor registers the three reply handlers once,
 * the first time any member of the class is used, so calling a Req method is enough to have its
 * reply handled. On success each handler updates PlayerData, and on failure it logs. In both cases
 * it then invokes its static callback, if one is set, with the success flag and the error message.
 */
using System;
using UnityEngine;
using CSProto;
using XLua;

public class IndoorModel{
	/// <summary>
	/// Callbacks fire after PlayerData has been updated, so listeners can read the new state. They
	/// are plain delegate fields, so assigning one with = replaces any earlier listener.
	/// </summary>
	public static Action<bool, string, TipReward> OnSpareChargeOver;
	public static Action<bool, string> OnGetTipCountOver;
	public static Action<bool, string, bool> OnGetIndoorInfoOver;

	static IndoorModel()
	{
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_SpareChange_Ret>(GetSpareChangerRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetSpareChangeCount_Ret>(GetTipCountRet);
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetIndoorInfo_Ret>(GetIndoorInfoRet);
	}

	public static void GetIndoorInfoReq(){
       
        C2S_Msg_GetIndoorInfo_Req req = new C2S_Msg_GetIndoorInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

	private static void GetIndoorInfoRet(int cmd, S2C_Msg_GetIndoorInfo_Ret ret){
        if (ret.bSucc)
        {
			
            Singleton<PlayerData>.Instance.role.bCanGoOut = ret.bCanGetOut;
            
        }
        else
        {
            Debug.LogError("[IndoorModel]GetIndoorInfoRet刷新室内异常" + ret.ErrorMsg);
        }

        if (OnGetIndoorInfoOver != null)
        {
            OnGetIndoorInfoOver(ret.bSucc, ret.ErrorMsg, ret.bCanGetOut);
        }
	}
    //广播一次小费
    public static void GetSpareChangerReq()
    {

        C2S_Msg_SpareChange_Req req = new C2S_Msg_SpareChange_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    private static void GetSpareChangerRet(int cmd, S2C_Msg_SpareChange_Ret ret)
    {
        // reward stays null when the request fails, so OnSpareChargeOver listeners must handle a
        // null reward.
        TipReward reward = null;
        if (ret.bSucc)
        {
            reward = new TipReward();

            if (ret.Type == Proto_SpareChangeType.Goods)
            {
                reward.type = TipRewardType.Goods;
                reward.goods = ItemModel.CreateItem(ret.Goods.Gid, ret.Goods.Count);
                ItemModel.AddItem(ret.Goods.Gid, ret.Goods.Count);
            }
            else if (ret.Type == Proto_SpareChangeType.Ticket)
            {
                // The UI gets tickets as a Goods-type reward holding a ticket item, while the
                // currency itself is credited through CurrencyModel.
                reward.type = TipRewardType.Goods;
                reward.goods = ItemModel.CreateItem((int)SmallItemType.Ticket, ret.TicketCount);
                CurrencyModel.AddTicket(ret.TicketCount);
            }
            else if (Singleton<PlayerData>.Instance.luggage.HaveFood() && ret.Type == Proto_SpareChangeType.ToTravel)
            {
                Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.Travel;
                reward.type = TipRewardType.Travel;
                Singleton<TimeLineEvent>.Instance.EvtRoleToTravle();
            }
        }
        else
        {
            Debug.Log("给小费失败！" + ret.ErrorMsg);
        }

        if (OnSpareChargeOver != null)
        {
            OnSpareChargeOver(ret.bSucc, ret.ErrorMsg, reward);
        }
    }
    //获得小费数
    public static void GetTipCountReq()
    {

        C2S_Msg_GetSpareChangeCount_Req req = new C2S_Msg_GetSpareChangeCount_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    private static void GetTipCountRet(int cmd, S2C_Msg_GetSpareChangeCount_Ret ret)
    {
        if (ret.bSucc)
        {
            //小费数量
            Singleton<PlayerData>.Instance.role.tipCount = ret.SpareChangeCount;
        }
        else
        {
            Debug.Log("获得消费数量失败！" + ret.ErrorMsg);
        }

        if (OnGetTipCountOver != null)
        {
            OnGetTipCountOver(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static bool IsInHome()
    {
        return RoleModel.IsInHome();
    }

    public static bool IsRunawayHome()
    {
        RoleStatus status = RoleModel.GetRoleStatus();
        return status == RoleStatus.Travel;
    }

    /// <summary>
    /// Pays out the accumulated tip: money drops by the current tip count, then the count is set to
    /// zero. For example, a count of 5 subtracts 5 money.
    /// </summary>
    public static void GiveRoleTip()
    {
        //金钱减小费数量
        CurrencyModel.AddMoeney(-(RoleModel.GetTipCount()));
        //小费数量清除
        RoleModel.SetTipCount(0);
    }
}
