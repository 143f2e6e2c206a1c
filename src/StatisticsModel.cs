/*
 * Requests the player's lifetime statistics from the server and stores them in
 * Singleton<PlayerData>. The static constructor registers the reply handler. GetStatisticsInfoReq
 * sends the request, and the handler copies the fields on success, then raises OnGetStatisticsInfo
 * in either case. GetData returns the shared statistics object.
 */
using System;
using CSProto;

public class StatisticsModel
{
    public static Action<bool, string> OnGetStatisticsInfo;

    static StatisticsModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetStatisticsInfo_Ret>(GetStatisticsInfoRet);
    }

    public static void GetStatisticsInfoReq()
    {
        C2S_Msg_GetStatisticsInfo_Req pkg = new C2S_Msg_GetStatisticsInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(pkg);
    }

    /// <summary>
    /// On failure nothing is copied and listeners receive the error message. The sign count goes to
    /// signData rather than statisticsData.
    /// </summary>
    private static void GetStatisticsInfoRet(int cmd, S2C_Msg_GetStatisticsInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.statisticsData.homeTimeCount = ret.AtHomeTime;
            Singleton<PlayerData>.Instance.statisticsData.friendVisitCount = ret.FriendVisitCount;
            Singleton<PlayerData>.Instance.statisticsData.lotteryCount = ret.lotteryCount;
            Singleton<PlayerData>.Instance.signData.signCount = ret.SignCount;
            Singleton<PlayerData>.Instance.statisticsData.titleCount = ret.TitleCount;
            Singleton<PlayerData>.Instance.statisticsData.travelTimeCount = ret.TotalTravelTime;
            Singleton<PlayerData>.Instance.statisticsData.travelCount = ret.TravelCount;
        }

        if (OnGetStatisticsInfo != null)
        {
            OnGetStatisticsInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

	/// <summary>
	/// Returns the shared instance, so it holds whatever the last successful reply wrote.
	/// </summary>
	public static StatisticsData GetData()
    {
        return Singleton<PlayerData>.Instance.statisticsData;
    }
}
