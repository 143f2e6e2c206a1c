/*
 * Keeps the player's local friend ("fetter") and letter state in step with the server. Public *Req
 * methods build request packets, often from the draft letter and the selected target held in
 * PlayerData.fetterData, and send them through NetManager. Private or public *Ret handlers are
 * registered once in the static constructor. Each handler updates that shared PlayerData state on
 * success, logs on failure, then fires the matching static callback so UI code can react. Helper
 * lookups at the end read the same friend list the handlers rebuild.
 */
using System;
using System.Collections.Generic;
using CSProto;
using UnityEngine;

public class FetterModel
{
	/// <summary>
	/// Each callback is fired by its handler with the server's success flag and error message,
	/// after local state has been updated, so subscribers can read fresh PlayerData. Callbacks left
	/// null are skipped.
	/// </summary>
	public static Action<bool, string> OnGetFriendInfoOver;

	public static Action<bool, string> CheckNickOver;

	public static Action<bool, string> UpdateFriendInfoOver;

	public static Action<bool, string, List<FetterFriendItem>> GetFriendInfoListOver;

	public static Action<bool, string, List<FetterItem>> MatchingFriendsOver;

	public static Action<bool, string> RelieveRelationOver;

	public static Action<bool, string, int> FriendsMailSendOver;

	public static Action<bool, string> GetMailRetOver;

	public static Action<bool, string> SaveMailRetOver;

	public static Action<bool, string, int, bool> FriendsMailListRetOver;

	/// <summary>
	/// Runs once, before the first use of any static member, so handlers exist only after
	/// FetterModel is first touched. Responses arriving earlier are not routed here.
	/// </summary>
	static FetterModel()
	{
		NetManager netManager = GlobalMonoSingleton<NetManager>.Instance;
		netManager.AddListener<S2C_Msg_GetFriendInfo_Ret>(GetFriendInfoRet);
		netManager.AddListener<S2C_Msg_CheckNick_Ret>(CheckNickRet);
		netManager.AddListener<S2C_Msg_UpdateFriendInfo_Ret>(UpdateFriendInfoRet);
		netManager.AddListener<S2C_Msg_GetFriendInfoList_Ret>(GetFriendInfoListRet);
		netManager.AddListener<S2C_Msg_MatchingFriends_Ret>(MatchingFriendsRet);
		netManager.AddListener<S2C_Msg_SendFriendMail_Ret>(FriendsMailSendRet);
		netManager.AddListener<S2C_Msg_UpdateFriendMailStatus_Ret>(UpdateFriendMailStatusRet);
		netManager.AddListener<S2C_Msg_RelieveRelation_Ret>(RelieveRelationRet);
		netManager.AddListener<S2C_Msg_GetMail_Ret>(GetMailRet);
		netManager.AddListener<S2C_Msg_SaveMail_Ret>(SaveMailRet);
		netManager.AddListener<S2C_Msg_FriendsMailList_Ret>(FriendsMailListRet);
	}

	public static void FriendsMailListReq(int SenderId, int page)
	{
		C2S_Msg_FriendsMailList_Req req = new C2S_Msg_FriendsMailList_Req();
		req.SenderId = SenderId;
		req.Page = page;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// Sends the draft in myFetterItem.fetterDetailItem, which must already exist, as a saved
	/// letter. Empty or null content is replaced by a single space before sending.
	/// </summary>
	public static void SaveMailReq(int ReceiverId)
	{
		FetterDetailItem detail = Singleton<PlayerData>.Instance.fetterData.myFetterItem.fetterDetailItem;
		C2S_Msg_SaveMail_Req req = new C2S_Msg_SaveMail_Req();
		req.Content = detail.content;
		if (string.IsNullOrEmpty(req.Content))
		{
			req.Content = " ";
		}
		req.EnvelopeId = detail.letterStyle;
		req.Uid = detail.mailId;
		req.ReceiverId = ReceiverId;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	public static void GetMailReq(int ReceiverId)
	{
		C2S_Msg_GetMail_Req req = new C2S_Msg_GetMail_Req();
		req.ReceiverId = ReceiverId;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	public static void RelieveRelationReq(int id)
	{
		C2S_Msg_RelieveRelation_Req req = new C2S_Msg_RelieveRelation_Req();
		req.ToId = id;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// On the first page the friend's letter list is rebuilt and sorted newest first by time. Later
	/// pages are appended as received, without re-sorting. On failure senderId stays 0 in the
	/// callback.
	/// </summary>
	private static void FriendsMailListRet(int cmd, S2C_Msg_FriendsMailList_Ret ret)
	{
		int senderId = 0;
		if (ret.bSucc)
		{
			senderId = ret.MailSenderId;
			FetterFriendItem friendItem = GetFetterInfo(ret.MailSenderId);
			if (ret.First)
			{
				friendItem.LetterList.Clear();
				if (ret.List != null && ret.List.Count > 0)
				{
					ret.List.ForEach(val => friendItem.LetterList.Add(S2CDataStructSW.ToFetterDetailItem(val)));
				}
				friendItem.LetterList.Sort((x, y) => y.time.CompareTo(x.time));
			}
			else
			{
				foreach (Proto_FriendsMail mail in ret.List)
				{
					friendItem.LetterList.Add(S2CDataStructSW.ToFetterDetailItem(mail));
				}
			}
		}
		else
		{
			Debug.LogError("[FetterModel]FriendsMailListRet : " + ret.ErrorMsg);
		}
		if (FriendsMailListRetOver != null)
		{
			FriendsMailListRetOver(ret.bSucc, ret.ErrorMsg, senderId, ret.First);
		}
	}

	private static void SaveMailRet(int cmd, S2C_Msg_SaveMail_Ret ret)
	{
		if (!ret.bSucc)
		{
			Debug.LogError("[FetterModel]SaveMailRet : " + ret.ErrorMsg);
		}
		if (SaveMailRetOver != null)
		{
			SaveMailRetOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Fills the draft from the server. A missing draft is created with style 1, and only non-empty
	/// content, a non-zero envelope and a non-zero uid overwrite it. Empty or zero fields therefore
	/// leave the existing draft values in place.
	/// </summary>
	private static void GetMailRet(int cmd, S2C_Msg_GetMail_Ret ret)
	{
		if (ret.bSucc)
		{
			FetterItem myItem = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
			if (myItem.fetterDetailItem == null)
			{
				myItem.fetterDetailItem = new FetterDetailItem();
				myItem.fetterDetailItem.letterStyle = 1;
			}
			if (!string.IsNullOrEmpty(ret.Content))
			{
				GetMailContent(ret.Content);
			}
			if (ret.EnvelopeId != 0)
			{
				ChooseLetterStyle(ret.EnvelopeId);
			}
			if (ret.Uid != 0L)
			{
				myItem.fetterDetailItem.mailId = ret.Uid;
			}
		}
		else
		{
			Debug.LogError("[FetterModel]GetMailRet : " + ret.ErrorMsg);
		}
		if (GetMailRetOver != null)
		{
			GetMailRetOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// On success only the relieve countdown of the target friend is updated. The rest of the entry
	/// waits for the next friend list refresh.
	/// </summary>
	private static void RelieveRelationRet(int cmd, S2C_Msg_RelieveRelation_Ret ret)
	{
		if (ret.bSucc)
		{
			FetterFriendItem friendItem = GetFetterInfo(ret.TargetRoleId);
			friendItem.SurplusRelieveTime = ret.DeadLineDateTime;
		}
		else
		{
			Debug.LogError("[FetterModel]RelieveRelationRet : " + ret.ErrorMsg);
		}
		if (RelieveRelationOver != null)
		{
			RelieveRelationOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Marks a letter as read. If any friend holds a letter with this id that is already read,
	/// nothing is sent. Otherwise the letter is flagged read locally before the reply arrives. When
	/// no letter matches, GetMailInfoByMailId returns a new detached item, so the local flag change
	/// touches no stored letter, but the request is still sent.
	/// </summary>
	public static void UpdateFriendMailStatusReq(long mailId)
	{
		FetterData fetterData = Singleton<PlayerData>.Instance.fetterData;
		for (int i = 0; i < fetterData.FetterItemList.Count; i++)
		{
			FetterFriendItem friendItem = fetterData.FetterItemList[i];
			FetterDetailItem letter = friendItem.LetterList.Find(val => val.mailId == mailId);
			if (letter != null && !letter.unread)
			{
				return;
			}
		}
		C2S_Msg_UpdateFriendMailStatus_Req req = new C2S_Msg_UpdateFriendMailStatus_Req();
		req.MailId = mailId;
		req.Status = 2;
		GetMailInfoByMailId(mailId).unread = false;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// Sends the draft to fetterData.findItem, the target set through GetChooseItem. A style of 0
	/// is defaulted to 1 and written back into the draft. If the target is not yet in
	/// FetterItemList, a copy with Status 0 is appended before sending, so later lookups by RoleId
	/// can find it.
	/// </summary>
	public static void FriendsMailSendReq()
	{
		FetterData fetterData = Singleton<PlayerData>.Instance.fetterData;
		FetterDetailItem detail = fetterData.myFetterItem.fetterDetailItem;
		C2S_Msg_SendFriendMail_Req req = new C2S_Msg_SendFriendMail_Req();
		bool isKnownFriend = false;
		req.Content = detail.content;
		if (detail.letterStyle == 0)
		{
			detail.letterStyle = 1;
		}
		req.EnvelopeId = detail.letterStyle;
		req.ReceiverId = fetterData.findItem.RoleId;
		req.Uid = detail.mailId;
		for (int i = 0; i < fetterData.FetterItemList.Count; i++)
		{
			if (fetterData.FetterItemList[i].RoleId == fetterData.findItem.RoleId)
			{
				isKnownFriend = true;
			}
		}
		if (!isKnownFriend)
		{
			FetterFriendItem friendItem = new FetterFriendItem();
			friendItem.Nick = fetterData.findItem.Nick;
			friendItem.RoleId = fetterData.findItem.RoleId;
			friendItem.Sex = fetterData.findItem.Sex;
			friendItem.Status = 0;
			friendItem.PhotoID = fetterData.findItem.PhotoID;
			friendItem.Introduce = fetterData.findItem.Introduce;
			fetterData.FetterItemList.Add(friendItem);
		}
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// Syncs one letter's unread flag from the server reply, where only Status 1 counts as unread.
	/// No callback is fired for this reply.
	/// </summary>
	private static void UpdateFriendMailStatusRet(int cmd, S2C_Msg_UpdateFriendMailStatus_Ret ret)
	{
		if (ret.bSucc)
		{
			if (ret.Mail != null)
			{
				FetterFriendItem friendItem = GetFetterInfo(ret.Mail.SenderId);
				FetterDetailItem letter = friendItem.LetterList.Find(val => val.mailId == ret.Mail.MailId);
				if (letter != null)
				{
					letter.unread = ret.Mail.Status == 1;
				}
			}
		}
		else
		{
			Debug.LogError("[FetterModel]UpdateFriendMailStatusRet:" + ret.ErrorMsg);
		}
	}

	public static void GetFriendInfoReq()
	{
		C2S_Msg_GetFriendInfo_Req req = new C2S_Msg_GetFriendInfo_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// Asks the server for up to ten match candidates.
	/// </summary>
	public static void MatchingFriendsReq()
	{
		C2S_Msg_MatchingFriends_Req req = new C2S_Msg_MatchingFriends_Req();
		req.Size = 10;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	public static void GetFriendInfoListReq()
	{
		C2S_Msg_GetFriendInfoList_Req req = new C2S_Msg_GetFriendInfoList_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// Sends the profile fields held on myFetterItem. The draft letter is not part of this request.
	/// </summary>
	public static void UpdateFriendInfoReq()
	{
		FetterItem myItem = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
		C2S_Msg_UpdateFriendInfo_Req req = new C2S_Msg_UpdateFriendInfo_Req { Info = new Proto_FriendsBase() };
		req.Info.Sex = myItem.Sex;
		req.Info.Nick = myItem.Nick;
		req.Info.MatchEnable = myItem.MatchEnable;
		req.Info.Introduce = myItem.Introduce;
		req.Info.PhotoID = myItem.PhotoID;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	public static void CheckNickReq(string name)
	{
		C2S_Msg_CheckNick_Req req = new C2S_Msg_CheckNick_Req();
		req.Nick = name;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
	}

	/// <summary>
	/// On success the server-reported costs are subtracted from the local currency. The callback
	/// passes ret.Type through unchanged.
	/// </summary>
	public static void FriendsMailSendRet(int cmd, S2C_Msg_SendFriendMail_Ret ret)
	{
		if (ret.bSucc)
		{
			Singleton<PlayerData>.Instance.currency.money -= ret.MoneyCost;
			Singleton<PlayerData>.Instance.currency.ticket -= ret.TicketCost;
		}
		else
		{
			Debug.LogWarning("发送羁绊信件失败！ " + ret.ErrorMsg);
		}
		if (FriendsMailSendOver != null)
		{
			FriendsMailSendOver(ret.bSucc, ret.ErrorMsg, ret.Type);
		}
	}

	/// <summary>
	/// Builds fresh FetterItem objects for the candidates without storing them in PlayerData. On
	/// failure, or when the list is null, the callback gets an empty list.
	/// </summary>
	public static void MatchingFriendsRet(int cmd, S2C_Msg_MatchingFriends_Ret ret)
	{
		List<FetterItem> items = new List<FetterItem>();
		if (ret.bSucc && ret.List != null)
		{
			foreach (var info in ret.List)
			{
				FetterItem item = new FetterItem();
				item.Nick = info.Nick;
				item.Sex = info.Sex;
				item.PhotoID = info.PhotoID;
				item.Introduce = info.Introduce;
				item.RoleId = info.RoleId;
				items.Add(item);
			}
		}
		else
		{
			Debug.Log("寻找羁绊失败！ " + ret.ErrorMsg);
		}
		if (MatchingFriendsOver != null)
		{
			MatchingFriendsOver(ret.bSucc, ret.ErrorMsg, items);
		}
	}

	/// <summary>
	/// On success the whole FetterItemList is cleared and rebuilt, so references to old entries go
	/// stale. Missing establish or relieve spans become TimeSpan.Zero. The returned notices are
	/// separate, nick-only items built from the four nick lists. On failure the stored list is left
	/// untouched and notices is empty.
	/// </summary>
	public static void GetFriendInfoListRet(int cmd, S2C_Msg_GetFriendInfoList_Ret ret)
	{
		List<FetterFriendItem> notices = new List<FetterFriendItem>();
		if (ret.bSucc)
		{
			List<FetterFriendItem> fetterItemList = Singleton<PlayerData>.Instance.fetterData.FetterItemList;
			fetterItemList.Clear();
			if (ret.FriendsInfos != null && ret.FriendsInfos.Count > 0)
			{
				foreach (var info in ret.FriendsInfos)
				{
					FetterFriendItem friendItem = new FetterFriendItem();
					friendItem.Identity = info.Identity;
					friendItem.Introduce = info.Introduce;
					friendItem.PhotoID = info.PhotoID;
					friendItem.Nick = info.Nick;
					friendItem.Sex = info.Sex;
					friendItem.Status = info.Status;
					friendItem.RoleId = info.RoleId;
					friendItem.EstablishDate = info.Days;
					friendItem.SurplusEstablishTime = info.SurplusEstablishTime ?? TimeSpan.Zero;
					friendItem.SurplusRelieveTime = info.SurplusRelieveTime ?? TimeSpan.Zero;
					friendItem.MailCount = info.MailCount;
					fetterItemList.Add(friendItem);
				}
			}
			AddNickNotices(notices, ret.EstablishedRoleNicks, 2);
			AddNickNotices(notices, ret.EstablishFailRoleNicks, 3);
			AddNickNotices(notices, ret.RelievingRoleNicks, 4);
			AddNickNotices(notices, ret.RelievedRoleNicks, 6);
		}
		else
		{
			Debug.Log("更新个人羁绊信息失败！ " + ret.ErrorMsg);
		}
		if (GetFriendInfoListOver != null)
		{
			GetFriendInfoListOver(ret.bSucc, ret.ErrorMsg, notices);
		}
	}

	/// <summary>
	/// Appends one notice per nick, tagged with the given status code. A null or empty list adds
	/// nothing.
	/// </summary>
	private static void AddNickNotices(List<FetterFriendItem> notices, List<string> nicks, int status)
	{
		if (nicks == null || nicks.Count <= 0)
		{
			return;
		}
		foreach (string nick in nicks)
		{
			FetterFriendItem notice = new FetterFriendItem();
			notice.Nick = nick;
			notice.Status = status;
			notices.Add(notice);
		}
	}

	public static void UpdateFriendInfoRet(int cmd, S2C_Msg_UpdateFriendInfo_Ret ret)
	{
		if (!ret.bSucc)
		{
			Debug.Log("更新个人羁绊信息失败！ " + ret.ErrorMsg);
		}
		if (UpdateFriendInfoOver != null)
		{
			UpdateFriendInfoOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// ret.bSucc only decides whether to log. The callback reports the nick-specific result fields
	/// instead.
	/// </summary>
	private static void CheckNickRet(int cmd, S2C_Msg_CheckNick_Ret ret)
	{
		if (!ret.bSucc)
		{
			Debug.Log("笔名校验失败！ " + ret.ErrorMsg);
		}
		if (CheckNickOver != null)
		{
			CheckNickOver(ret.nickSucc, ret.nickErrorMsg);
		}
	}

	/// <summary>
	/// Replaces myFetterItem with a new object built from ret.Info. Any field on the old item that
	/// is not copied here is not carried over. Nick and Introduce are copied only when non-null,
	/// and PhotoID only when above 100, so otherwise the new item keeps its own defaults.
	/// </summary>
	private static void GetFriendInfoRet(int cmd, S2C_Msg_GetFriendInfo_Ret ret)
	{
		if (ret.bSucc)
		{
			if (ret.Info != null)
			{
				FetterItem item = new FetterItem();
				if (ret.Info.Nick != null)
				{
					item.Nick = ret.Info.Nick;
				}
				if (ret.Info.PhotoID > 100)
				{
					item.PhotoID = ret.Info.PhotoID;
				}
				item.RoleId = ret.Info.RoleId;
				item.Sex = ret.Info.Sex;
				if (ret.Info.Introduce != null)
				{
					item.Introduce = ret.Info.Introduce;
				}
				item.MatchEnable = ret.Info.MatchEnable;
				Singleton<PlayerData>.Instance.fetterData.myFetterItem = item;
			}
		}
		else
		{
			Debug.Log("获取个人羁绊信息失败！ " + ret.ErrorMsg);
		}
		if (OnGetFriendInfoOver != null)
		{
			OnGetFriendInfoOver(ret.bSucc, ret.ErrorMsg);
		}
	}

	/// <summary>
	/// Returns null for an index outside the list rather than throwing.
	/// </summary>
	public static FetterFriendItem GetFetterFriendItemByIndex(int index)
	{
		List<FetterFriendItem> fetterItemList = Singleton<PlayerData>.Instance.fetterData.FetterItemList;
		if (index >= 0 && index < fetterItemList.Count)
		{
			return fetterItemList[index];
		}
		return null;
	}

	/// <summary>
	/// Returns the first friend with this RoleId, or null when none matches.
	/// </summary>
	public static FetterFriendItem GetFetterInfo(int userId)
	{
		FetterData fetterData = Singleton<PlayerData>.Instance.fetterData;
		return fetterData.FetterItemList.Find(val => val.RoleId == userId);
	}

	/// <summary>
	/// Scans every friend's letters and keeps the last match. If nothing matches, it returns a new
	/// empty item that belongs to no list.
	/// </summary>
	public static FetterDetailItem GetMailInfoByMailId(long mailId)
	{
		FetterDetailItem result = new FetterDetailItem();
		List<FetterFriendItem> fetterItemList = Singleton<PlayerData>.Instance.fetterData.FetterItemList;
		foreach (FetterFriendItem friendItem in fetterItemList)
		{
			foreach (FetterDetailItem letter in friendItem.LetterList)
			{
				if (letter.mailId == mailId)
				{
					result = letter;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Creates the draft if needed, then overwrites only its style.
	/// </summary>
	public static void ChooseLetterStyle(int letterStyle)
	{
		FetterItem myItem = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
		if (myItem.fetterDetailItem == null)
		{
			myItem.fetterDetailItem = new FetterDetailItem();
		}
		myItem.fetterDetailItem.letterStyle = letterStyle;
	}

	/// <summary>
	/// Creates the draft if needed and sets its content. A style of zero or below is raised to 1 so
	/// a later send has a usable envelope.
	/// </summary>
	public static void GetMailContent(string content)
	{
		FetterItem myItem = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
		if (myItem.fetterDetailItem == null)
		{
			myItem.fetterDetailItem = new FetterDetailItem();
		}
		if (myItem.fetterDetailItem.letterStyle <= 0)
		{
			myItem.fetterDetailItem.letterStyle = 1;
		}
		myItem.fetterDetailItem.content = content;
	}

	/// <summary>
	/// The stored findItem ends up as the given reference itself, null included.
	/// </summary>
	public static void GetChooseItem(FetterItem item)
	{
		FetterData fetterData = Singleton<PlayerData>.Instance.fetterData;
		if (fetterData.findItem == null)
		{
			fetterData.findItem = new FetterItem();
		}
		fetterData.findItem = item;
	}

	/// <summary>
	/// Thresholds are checked from the highest, FriendsConst(1, 9), down to FriendsConst(1, 5), and
	/// the first one reached decides the count. For example, a MailCount that meets the (1, 7)
	/// value but not the (1, 8) value returns 3, and one below the (1, 5) value returns 0.
	/// </summary>
	public static int Like2StarCount(FetterFriendItem data)
	{
		if (data.MailCount >= GameConfig.FriendsConst(1, 9).value)
		{
			return 5;
		}
		if (data.MailCount >= GameConfig.FriendsConst(1, 8).value)
		{
			return 4;
		}
		if (data.MailCount >= GameConfig.FriendsConst(1, 7).value)
		{
			return 3;
		}
		if (data.MailCount >= GameConfig.FriendsConst(1, 6).value)
		{
			return 2;
		}
		if (data.MailCount >= GameConfig.FriendsConst(1, 5).value)
		{
			return 1;
		}
		return 0;
	}
}
