/*
 * Keeps the player's cached achievement list in step with the server and answers lookups on it.
 * The static constructor registers GetAchievementRet as the listener for the achievement reply.
 * GetAchievementReq sends the request, and the reply overwrites matching items in PlayerData's
 * AchieveItemList and then raises OnGetAchieveOver. The lookup methods read that same shared list.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class AchieveModel
{
	/// <summary>
	/// Raised after each reply, with the success flag and error message, whether or not the request
	/// succeeded; skipped when a successful reply carries a null list.
	/// </summary>
	public static Action<bool, string> OnGetAchieveOver;

	private static Action<int, S2C_Msg_GetRoleAchieveInfo_Ret> achieveRetHandler;

	/// <summary>
	/// Runs before the first static member is used, so the listener is registered before
	/// GetAchievementReq can send anything.
	/// </summary>
	static AchieveModel()
	{
		GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetRoleAchieveInfo_Ret>(GetAchievementRet);
	}

	public AchieveModel()
	{
	}

	public static void GetAchievementReq()
	{
		C2S_Msg_GetRoleAchieveInfo_Req cGetRoleAchieveInfo_Req = new C2S_Msg_GetRoleAchieveInfo_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(cGetRoleAchieveInfo_Req);
	}

	private static void GetAchievementRet(int cmd, S2C_Msg_GetRoleAchieveInfo_Ret ret)
	{
		if (ret.bSucc)
		{
			if (ret.List == null)
			{
				return;
			}
			if (ret.List != null)
			{
				int i = 0;
				for (int count = ret.List.Count; i < count; i++)
				{
					// Items are matched by Gid. Entries in the reply with no local item are
					// ignored, and every local item sharing that Gid is updated.
					for (int j = 0; j < Singleton<PlayerData>.Instance.achieveData.AchieveItemList.Count; j++)
					{
						if (Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Gid == ret.List[i].Gid)
						{
							// A Level of 0 means not owned; Level 2, for example, gives true.
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].isHave = ret.List[i].Level > 0;
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Level = ret.List[i].Level;
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Star = ret.List[i].Star;
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Progress = ret.List[i].Progress;
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Aim = ret.List[i].Aim;
							Singleton<PlayerData>.Instance.achieveData.AchieveItemList[j].Done = ret.List[i].Done;
						}
					}
				}
			}
		}
		else
		{
			UnityEngine.Debug.Log("获取成就信息失败！ " + ret.ErrorMsg);
		}
		if (OnGetAchieveOver != null)
		{
			OnGetAchieveOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	public static List<AchieveItem> GetAchiDataList()
	{
		return Singleton<PlayerData>.Instance.achieveData.AchieveItemList;
	}

	public static AchieveItem GetAchiItemByGid(int gid)
	{
		AchieveItem result = null;
		// The loop keeps going after a match, so with duplicate Gids the last one wins; returns
		// null when no item matches.
		for (int i = 0; i < Singleton<PlayerData>.Instance.achieveData.AchieveItemList.Count; i++)
		{
			if (Singleton<PlayerData>.Instance.achieveData.AchieveItemList[i].Gid == gid)
			{
				result = Singleton<PlayerData>.Instance.achieveData.AchieveItemList[i];
			}
		}
		return result;
	}

	public static AchieveItem GetAchiByIndex(int index)
	{
		List<AchieveItem> achieveItemList = Singleton<PlayerData>.Instance.achieveData.AchieveItemList;
		// An out-of-range index returns null rather than throwing.
		if (index >= 0 && index < achieveItemList.Count)
		{
			return achieveItemList[index];
		}
		return null;
	}
}
