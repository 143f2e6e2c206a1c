/*
 * Keeps the client's friend state in step with the server and answers UI queries about the
 * visiting friend. The Send methods build a request packet and hand it to NetManager. The response
 * handlers, registered in the static constructor, write server results into the friend data held
 * by Singleton<PlayerData> and then raise the matching static Action with the success flag and
 * error text. The read-only helpers look up that same shared data or game config tables, and
 * several of them pick a random label id. GamePlayTipsModel, at the end, picks a random gameplay
 * tip label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using CSProto;

public class FriendModel
{
	/// <summary>
	/// Each of these four callbacks is raised by its response handler after success and after
	/// failure alike, with bSucc and ErrorMsg from the server. A null value just skips
	/// notification.
	/// </summary>
	public static Action<bool,string> OnGetFriendDataOver;
	public static Action<bool,string> OnReadFriendPlotOver;
	public static Action<bool,string> OnReadFriendLetterOver;
	public static Action<bool,string> OnFeedFriendOevr;

	/// <summary>
	/// A static constructor runs once, before the first use of any static member of the class, so
	/// calling a Send method is enough to have the response handlers registered before its request
	/// goes out.
	/// </summary>
	static FriendModel()
	{
		NetManager netMgr = GlobalMonoSingleton<NetManager>.Instance;
        netMgr.AddListener<S2C_Msg_GetFriendDetailInfo_Ret>(GetFriendDetialDataRet);
		netMgr.AddListener<S2C_Msg_ReadFriendPlot_Ret>(GetReadFriendPlotRet);
		netMgr.AddListener<S2C_Msg_ReadFriendLetter_Ret>(GetReadFriendLetterRet);
		netMgr.AddListener<S2C_Msg_FeedFriend_Ret>(GetFeedFriendRet);
	}

	public static void SendGetFriendData()
	{
		C2S_Msg_GetFriendDetailInfo_Req pak = new C2S_Msg_GetFriendDetailInfo_Req();
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(pak);
	}

	public static void SendReadPlot(CSProto.Proto_FriendType friendType,int plotIndex)
	{
		C2S_Msg_ReadFriendPlot_Req pak = new C2S_Msg_ReadFriendPlot_Req();
		pak.Type = friendType;
		pak.PlotIndex = plotIndex;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(pak);
	}

	public static void SendReadLetter(CSProto.Proto_FriendType friendType)
	{
		C2S_Msg_ReadFriendLetter_Req pak = new C2S_Msg_ReadFriendLetter_Req();
		pak.Type = friendType;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(pak);
	}

	/// <summary>
	/// gid identifies the goods item that is fed. The friend's new mood comes back through
	/// GetFeedFriendRet.
	/// </summary>
	public static void SendFeedFriend(int gid)
	{
		C2S_Msg_FeedFriend_Req pak = new C2S_Msg_FeedFriend_Req();
		pak.GoodsGid = gid;
		GlobalMonoSingleton<NetManager>.Instance.SendPkg(pak);
	}

	/// <summary>
	/// On success, copies the returned mood onto the visiting friend by matching each proto value
	/// to its local FriendMood. A mood outside those four leaves the current mood unchanged.
	/// </summary>
	public static void GetFeedFriendRet(int cmd, S2C_Msg_FeedFriend_Ret ret)
	{
		if (ret.bSucc)
		{
			if (ret.Mood == Proto_FriendMood.Hate)
			{
				FriendModel.GetVisitFriend().mood = FriendMood.Hate;
			}
			else if (ret.Mood == Proto_FriendMood.Like)
			{
				FriendModel.GetVisitFriend().mood = FriendMood.Like;
			}
			else if (ret.Mood == Proto_FriendMood.Normal)
			{
				FriendModel.GetVisitFriend().mood = FriendMood.Normal;
			}
			else if (ret.Mood == Proto_FriendMood.SpLike)
			{
				FriendModel.GetVisitFriend().mood = FriendMood.SpLike;
			}
		}
		else
		{
			Debug.LogError("[FriendModel]GetFeedFriendRet给朋友喂食失败！"+ret.ErrorMsg);
		}
		// Listeners hear about failures too, so they must check the flag before trusting the
		// friend's mood.
		if (OnFeedFriendOevr != null)
		{
			OnFeedFriendOevr(ret.bSucc, ret.ErrorMsg);
		}
	}

    /// <summary>
    /// 获取到访朋友信息
    /// </summary>
    public static FriendItem GetVisitFriend()
    {
        return Singleton<PlayerData>.Instance.friend.visiteFrd;
    }

    /// <summary>
    /// 是否有朋友来访
    /// </summary>
    public static bool IsVisitFriend()
    {
        return Singleton<PlayerData>.Instance.friend.IsFriendCome();
    }
    
    /// <summary>
    /// 获取来访朋友类型
    /// </summary>
    public static FriendType GetVisitFrdType()
    {
        return Singleton<PlayerData>.Instance.friend.visiteFrd.type;
    }
    
    /// <summary>
    /// 获取来访朋友位置
    /// </summary>
    public static FriendPos GetVisitFrdPos()
    {
        return Singleton<PlayerData>.Instance.friend.visiteFrd.pos;
    }

    /// <summary>
    /// 获取朋友心情
    /// </summary>
	public static int GetFriendMood()
	{
		// Cast to int, so callers get the numeric value of the FriendMood enum.
		return (int)Singleton<PlayerData>.Instance.friend.visiteFrd.mood;
	}

	/// <summary>
    /// 是否可以喂食（角色正在来访）
    /// </summary>
    public static bool CanFeed()
    {
        // Feeding needs a friend present who has not been fed yet. The visit check comes first, so
        // IsFeed is only asked of a present visitor.
        if (!IsVisitFriend())   return false;
        return !Singleton<PlayerData>.Instance.friend.visiteFrd.IsFeed();
    }	

    /// <summary>
    /// 获得Type的朋友名字Id
    /// </summary>
    public static int GetFrdNameLbid(FriendType type)
    {
        // Looks the friend up by type through the indexer on the friend data and returns a label
        // id, not text. GetFriendName turns that id into text through LanguageModel.
        return Singleton<PlayerData>.Instance.friend[type].nameLbid;
    }

    public static string GetFriendName(FriendType type)
    {
        var nameLbid = GetFrdNameLbid(type);
        return LanguageModel.GetLabel(nameLbid);
    }

    public static string GetCurrentFriendName()
    {
        return LanguageModel.GetLabel(Singleton<PlayerData>.Instance.friend.visiteFrd.nameLbid);
    }

    /// <summary>
    /// Builds a chat model from the config row for this friend type and plot index. The title and
    /// content ids are copied directly, and the chat lines are gathered by reflection.
    /// </summary>
    public static FriendPlotChat GetPlotChat(FriendType type, int plotIdx)
    {
        var model = new FriendPlotChat();
        model.chatLbidList = new List<int>();

        var friendType = (int)type;
        var chatCfg = GameConfig.FriendPlotChat(friendType, plotIdx);
        model.titleLbid = chatCfg.TitleLbid;
        model.contentLbid = chatCfg.ContentLbid;
        var chatCfgType = chatCfg.GetType();
        int i = 0;
        // Reads the public fields Plot_1, Plot_2 and onward in order, stopping at the first field
        // that does not exist or holds 0. Example: Plot_1 = 501, Plot_2 = 502 and Plot_3 = 0 give
        // chatLbidList [501, 502], so any lines after a gap are hidden.
        while (true)
        {
            i += 1;
            var field = chatCfgType.GetField("Plot_" + i);
            if (field == null)
            {
                break;
            }
            // The unboxing cast needs each Plot_ field to hold a boxed int. Any other field type
            // throws InvalidCastException.
            var chatLbid = (int)field.GetValue(chatCfg);
            if (chatLbid == 0)
            {
                break;
            }
            model.chatLbidList.Add(chatLbid);
        }

        return model;
    }
    
    /// <summary>
    /// Does a linear search of the player's friend list and returns the first item whose type
    /// matches, or null when none does.
    /// </summary>
    public static FriendItem GetFriend(FriendType type)
    {
        var list = Singleton<PlayerData>.Instance.friend.GetList();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].type == type)
            {
                return list[i];
            }
        }
        return null;
    }

    /// <summary>
    /// On success, each server entry whose type is one of the six known friends overwrites that
    /// friend's plot level, liking, read plot list and letter flag in the local data. Entries of
    /// any other type are skipped, and friends missing from the reply keep their old values.
    /// </summary>
    public static void GetFriendDetialDataRet(int cmd, S2C_Msg_GetFriendDetailInfo_Ret ret)
	{
		if(ret.bSucc)
		{
			List<Proto_FriendItem> list = ret.FriendList;
			for (int i = 0; i < list.Count; i++)
			{
				if(list[i].type == Proto_FriendType.ChaCha)
				{
					var prtFrd = GetFriend(FriendType.ChaCha);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					// The list is cleared before it is refilled, so read plots from an earlier
					// reply do not linger. The new contents are whatever
					// UtilTools.ParseIntToBitPos returns for ReadPlotLevel.
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
				else if(list[i].type == Proto_FriendType.DuXiaoLang)
				{
                    var prtFrd = GetFriend(FriendType.DuXiaoLang);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
				else if(list[i].type == Proto_FriendType.DaXia)
				{
                    var prtFrd = GetFriend(FriendType.DaXia);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
				else if(list[i].type == Proto_FriendType.GuiWu)
				{
                    var prtFrd = GetFriend(FriendType.GuiWu);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
				else if(list[i].type == Proto_FriendType.ATai)
				{
                    var prtFrd = GetFriend(FriendType.ATai);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
				else if(list[i].type == Proto_FriendType.QuanJi)
				{
                    var prtFrd = GetFriend(FriendType.QuanJi);
                    prtFrd.plotLevel = list[i].PlotLevel;
					prtFrd.liking = list[i].Favorability;
					var readPlotIdx = list[i].ReadPlotLevel;
					prtFrd.hasReadLevel.Clear();
					prtFrd.hasReadLevel.AddRange(UtilTools.ParseIntToBitPos(readPlotIdx));
					prtFrd.hasReadLet = list[i].bReadLetter;
				}
			}
		}
		else
		{
			Debug.Log("获取朋友数据失败！");
        }

        if (OnGetFriendDataOver != null)
        {
	        OnGetFriendDataOver(ret.bSucc, ret.ErrorMsg);
        }
	}

	/// <summary>
	/// Nothing local changes on success. This handler only logs a failure and forwards the result
	/// to OnReadFriendPlotOver.
	/// </summary>
	public static void GetReadFriendPlotRet(int cmd, S2C_Msg_ReadFriendPlot_Ret ret)
	{
		if(ret.bSucc)
		{
			
		}
		else
		{
			Debug.Log("阅读朋友剧情失败！ "+ret.ErrorMsg);
		}

		if (OnReadFriendPlotOver != null)
		{
			OnReadFriendPlotOver(ret.bSucc,ret.ErrorMsg);    
		}
	}

	/// <summary>
	/// Works like GetReadFriendPlotRet: it logs a failure and forwards the result to
	/// OnReadFriendLetterOver.
	/// </summary>
	public static void GetReadFriendLetterRet(int cmd, S2C_Msg_ReadFriendLetter_Ret ret)
	{
		if(ret.bSucc)
		{
			
		}
		else
		{
			Debug.Log("阅读朋友信件失败！ "+ret.ErrorMsg);
		}

		if (OnReadFriendLetterOver != null)
		{
			OnReadFriendLetterOver(ret.bSucc,ret.ErrorMsg);    
		}
    }

    /// <summary>
    /// 随机朋友心情Id
    /// </summary>
    public static int RandomFrdMoodLbid(FriendType type, FriendMood mood)
    {
        // Returns 0 when the mood config has no label ids, so callers must treat 0 as no text.
        // Otherwise it returns the id at the index RandomUtil.RandomInt gives for 0 and the array
        // length.
        var friendMoodCfg = FriendHelper.GetFriendMoodCfg(type, mood);
        if (friendMoodCfg.MoodLbids.Length == 0) return 0;
        var randomIdx = RandomUtil.RandomInt(0, friendMoodCfg.MoodLbids.Length);
        return friendMoodCfg.MoodLbids[randomIdx];
    }

    /// <summary>
    /// 随机朋友的对话
    /// </summary>
    public static void RandomFrdRoleChat(FriendType type, ref int frdLbid, ref int roleLbid)
    {
        // Picks one index and uses it in both arrays, so the friend's line and the role's reply
        // stay paired. The shorter array bounds the pick, so extra entries in the longer one are
        // never chosen. When the config row is null, both ref values keep what the caller passed
        // in.
        var model = GameConfig.FriendIndoorSpeak(1, (int)type);
        if (model != null)
        {
            var minLength = Math.Min(model.indoorSpeakLbids.Length, model.MRoleResponseLbids.Length);
            var randomIdx = RandomUtil.RandomInt(0, minLength);
            frdLbid = model.indoorSpeakLbids[randomIdx];
            roleLbid = model.MRoleResponseLbids[randomIdx];
        }
    }
    
    /// <summary>
    /// 获取与朋友的纽带
    /// </summary>
    public static int GetFriendRelation(FriendType type)
    {
        var friend = GetFriend(type);
        return GetFriendRelation(type, friend.liking);
    }
    
    /// <summary>
    /// 获取与朋友的纽带
    /// </summary>
    /// <param name="type">朋友类型</param>
    /// <param name="curLiking">当前好感度</param>
    public static int GetFriendRelation(FriendType type, int curLiking)
    {
        // The relation config is keyed by the enum value minus one, so an enum value of 1 maps to
        // key 0.
        int friendType = (int) type - 1;
        var count = GameConfig.FriendRelationTitle_Num(friendType);

        int rangeIndex = -1;
        // Titles are scanned in ascending order, and the first one whose minlockLiking exceeds the
        // liking selects the title before it. Example: thresholds 0, 100 and 300 with liking 150
        // stop at title 3 and give title 2. Liking 500 passes every threshold and leaves -1, which
        // becomes count, the top title.
        for (int i = 1; i <= count; i++)
        {
            var relationTitle = GameConfig.FriendRelationTitle(friendType, i);

            if (curLiking < relationTitle.minlockLiking)
            {
                rangeIndex = i - 1;
                // Titles start at 1. When liking is below title 1's threshold, rangeIndex would
                // be 0, so it is raised to 1 and title 1 is used.
                rangeIndex = rangeIndex < 1 ? 1 : rangeIndex;
                break;
            }
        }
        rangeIndex = rangeIndex == -1 ? count : rangeIndex;
        var resultTitle = GameConfig.FriendRelationTitle(friendType, rangeIndex);
        return resultTitle.unlockNameID;
    }
    
    /// <summary>
    /// 随机朋友到来的话
    /// </summary>
    public static int GetFriendComingLbid(FriendType type)
    {
        // Uses the same minus-one key as GetFriendRelation, then takes the label at a random index
        // of comeLbid.
        int friendType = (int)type - 1;
        var coming = GameConfig.FriendTips(1, friendType).comeLbid;
        return coming[RandomUtil.RandomInt(0, coming.Length)];
    }

    /// <summary>
    /// 随机朋友离开的话
    /// </summary>
    public static int GetFriendLeaveLbid(FriendType type)
    {
        int friendType = (int)type - 1;
        var leave = GameConfig.FriendTips(1, friendType).leaveLbid;
        return leave[RandomUtil.RandomInt(0, leave.Length)];
    }

    /// <summary>
    /// 随机来信描述
    /// </summary>
    public static int GetFrdLetterLbid(FriendType type)
    {
        // Returns the fixed LetterDesLbid from the friend config; nothing is randomised here.
        var friendCfg = FriendHelper.GetFriendCfg(type);
        return friendCfg.LetterDesLbid;
    }
}

public class GamePlayTipsModel
{
    /// <summary>
    /// TipsCount re-reads the config count on each access.
    /// </summary>
    public static int TipsCount => GameConfig.GamePlayTips_Num(1);

    public static int RandomTips()
    {
        // Tip indices start at 1 here, unlike the 0-based array picks in FriendModel. The chosen
        // row's TipsLb label id is returned.
        int randomIdx = RandomUtil.RandomIntClo(1, TipsCount);
        var model = GameConfig.GamePlayTips(1, randomIdx);
        return model.TipsLb;
    }
}
