/*
 * Drives map travel: starting a trip, loading its event timeline, answering choice events and
 * finishing to collect rewards. Each request method sends a packet, and the matching handler
 * registered by the static constructor updates role status and mapTTData in Singleton<PlayerData>
 * before invoking its public callback. The last entry of evtItemList decides the current state
 * (choice pending, ended, expired). Elapsed and remaining times are computed against
 * curSvrTimestamp, a server-time snapshot taken from the last note response. The query methods
 * only read this shared data and never contact the server.
 */
using System.Collections.Generic;
using CSProto;
using UnityEngine;

/// <summary>
/// 地图旅行Model
/// </summary>
public class MapTTModel
{
    #region 消息回调
    /// <summary>
    /// Invoked after the handler has applied its changes, on success and failure, with the success
    /// flag and error message.
    /// </summary>
    public static System.Action<bool, string> OnStartMapTravel = null;
    public static System.Action<bool, string> OnGetMapTravelNote = null;
    public static System.Action<bool, string> OnFinishMapTravel = null;
    public static System.Action<bool, string> OnAnswerOptionEvent = null;
    #endregion

    #region 消息处理
    //用于消除NetManager的Action
    private static System.Action<int, S2C_Msg_StartMapTravel_Ret> AN_StartMapTravelRet = null;
    private static System.Action<int, S2C_Msg_GetMapTravelNote_Ret> AN_GetMapTravelNoteRet = null;
    private static System.Action<int, S2C_Msg_FinishMapTravel_Ret> AN_FinishMapTravelRet = null;
    private static System.Action<int, S2C_Msg_AnswerOptionEvent_Ret> AN_AnswerOptionEventRet = null;
    #endregion

    /// <summary>
    /// 构造函数
    /// </summary>
    static MapTTModel()
    {//事件添加
        // Registered once, when the static constructor runs on first use of MapTTModel.
        NetManager.Instance.AddListener<S2C_Msg_StartMapTravel_Ret>(StartMapTravelRet);
        NetManager.Instance.AddListener<S2C_Msg_GetMapTravelNote_Ret>(GetMapTravelNoteRet);
        NetManager.Instance.AddListener<S2C_Msg_FinishMapTravel_Ret>(FinishMapTravelRet);
        NetManager.Instance.AddListener<S2C_Msg_AnswerOptionEvent_Ret>(AnswerOptionEventRet);
    }

    #region StartMapTravelReqRet 开始地图旅行
    /// <summary>
    /// 开始地图旅行
    /// </summary>
    /// <param name="mapGid">地图id</param>
    public static void StartMapTravelReq(int mapGid)
    {
        C2S_Msg_StartMapTravel_Req req = new C2S_Msg_StartMapTravel_Req();
        req.MapGid = mapGid;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 开始地图旅行 返回协议
    /// </summary>
    /// <param name="ret"></param>
    private static void StartMapTravelRet(int cmd, S2C_Msg_StartMapTravel_Ret ret)
    {
        if (ret.bSucc)
        {
            //更新角色状态
            Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.MapTravel;
            // 清除本地数据
            Singleton<PlayerData>.Instance.mapTTData.ClearMapEvent();
            // Adds -1 of the item whose id is the map gid, so one unit of that map item is
            // consumed locally once the server accepts the start.
            ItemModel.AddItem(ret.MapGid, -1);
        }
        else
        {
            Debug.LogErrorFormat("[MapTTModel]StartMapTravelRet cmd:{0} err:{1}", cmd, ret.ErrorMsg);
        }

        if (OnStartMapTravel != null)
        {
            OnStartMapTravel(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region GetMapTravelNoteReqRet 获取地图旅行信息(旅行中)
    /// <summary>
    /// 获取地图旅行信息
    /// </summary>
    public static void GetMapTravelNoteReq()
    {
        //清空本地数据，单例中也是如此只需要缓存一份当前地图信息所有
        Singleton<PlayerData>.Instance.mapTTData.ClearMapEvent();

        // The events were cleared above before sending, so until the response arrives GetLastEvent
        // returns null and most status queries return false or 0.
        C2S_Msg_GetMapTravelNote_Req req = new C2S_Msg_GetMapTravelNote_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 获取地图旅行信息 返回协议
    /// </summary>
    /// <param name="ret"></param>
    private static void GetMapTravelNoteRet(int cmd, S2C_Msg_GetMapTravelNote_Ret ret)
    {
        if (ret.bSucc)
        {
            MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
            // Snapshot of server time. Nothing in this file advances it, so every elapsed or
            // remaining time below is measured against this moment until the next note response.
            ttData.curSvrTimestamp = ret.CurrentTime.ExToMilliseconds();
            ttData.map = (MapTTType)ret.TravelMap;
            ttData.theme = ret.Index;
            ttData.evtItemList.Clear();
            ttData.startTimestamp = TimeUtil.DateTime2Timestamp(ret.StartTime);
            // A Start event at startTimestamp goes in first, so right after a successful note
            // response index 0 is always that Start entry.
            ttData.evtItemList.Add(
                MapTTEventItem.Create(
                ttData.map,
                ttData.theme,
                MapTTEventType.Start,
                ttData.startTimestamp,
                0,
                false,
                FriendType.None));
            if (ret.EventList != null)
            {
                for (int i = 0; i < ret.EventList.Count; i++)
                {
                    Proto_MapTravelEvent item = ret.EventList[i];
                    // Server events are appended in the order received; GetCurShowEvent stops at
                    // the first future event, so this order decides which events it shows.
                    MapTTEventItem eventItem = S2CDataStructSW.ToMapTTItem(item, ttData.map, ttData.theme);
                    ttData.evtItemList.Add(eventItem);
                }
            }
            
        }
        else
        {
            Debug.LogError("[MapTTModel]GetMapTravelNoteRet err : " + ret.ErrorMsg);
        }

        if (OnGetMapTravelNote != null)
        {
            OnGetMapTravelNote(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region FinishMapTravelReqRet 地图旅行完成领取奖励(旅行完成)
    /// <summary>
    /// 完成地图旅行并领取奖励
    /// </summary>
    public static void FinishMapTravelReq()
    {
        C2S_Msg_FinishMapTravel_Req req = new C2S_Msg_FinishMapTravel_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 获取完成地图旅行并领取奖励 返回协议
    /// </summary>
    /// <param name="ret"></param>
    private static void FinishMapTravelRet(int cmd, S2C_Msg_FinishMapTravel_Ret ret)
    {
        if (ret.bSucc)
        {
            //更新角色状态
            Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus)ret.RoleStatus;
            //获取地图中所有的奖励，旅行完成后的领取奖励只是点击确认
            List<Item> prizeList = GetAllPrizeList();
            // Rewards come from every event via GetAllPrizeList. Only gid 1 is passed to AddMoeney
            // and gid 2 to AddTicket; any other id is not credited in this loop.
            for (int i = 0; i < prizeList.Count; i++)
            {
                Item item = prizeList[i];
                if (item.gid == 1)
                {
                    CurrencyModel.AddMoeney(item.count);
                }
                else if (item.gid == 2)
                {
                    CurrencyModel.AddTicket(item.count);
                }
            }
        }
        else
        {
            Debug.LogError("[MapTTModel]FinishMapTravelRet err : " + ret.ErrorMsg);
        }

        if (OnFinishMapTravel != null)
        {
            OnFinishMapTravel(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region AnswerOptionEventReqRet 回答地图旅行中选择结果
    /// <summary>
    /// 选择结果
    /// </summary>
    /// <param name="select"></param>
    public static void AnswerOptionEventReq(int select)
    {
        C2S_Msg_AnswerOptionEvent_Req req = new C2S_Msg_AnswerOptionEvent_Req();
        // In the default unchecked context the cast to short wraps values outside its range, e.g.
        // 40000 becomes -25536.
        req.answer = (short)select;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 选择结果 返回协议
    /// </summary>
    /// <param name="ret"></param>
    private static void AnswerOptionEventRet(int cmd, S2C_Msg_AnswerOptionEvent_Ret ret)
    {
        if (ret.bSucc)
        {
            // Must run before new events are appended, because it looks only at the current last
            // entry; afterwards the answered choice may no longer be last. If the last entry is
            // not a Select, the answer is not stored locally.
            MapTTEventItem eventItem = GetLastSelectEvent();
            if (eventItem != null)
            {
                eventItem.select = ret.answer;
            }
            MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
            // Events returned with the answer extend the timeline, using the map and theme stored
            // by the last note response.
            if (ret.Event != null)
            {
                for (int i = 0; i < ret.Event.Count; i++)
                {
                    Proto_MapTravelEvent item = ret.Event[i];
                    ttData.evtItemList.Add(S2CDataStructSW.ToMapTTItem(item, ttData.map, ttData.theme));
                }
            }
        }
        else
        {
            Debug.LogError("[MapTTModel]FinishMapTravelRet err : " + ret.ErrorMsg);
        }

        if (OnAnswerOptionEvent != null)
        {
            OnAnswerOptionEvent(ret.bSucc, ret.ErrorMsg);
        }
    }
    #endregion

    #region 功能接口
    /// <summary>
    /// 获取已经发生的地图事件
    /// </summary>
    /// <returns></returns>
    public static List<MapTTEventItem> GetCurShowEvent(ref long nextTimestamp)
    {
        List<MapTTEventItem> eventItemList = new List<MapTTEventItem>();
        List<MapTTEventItem> evtItemList = Singleton<PlayerData>.Instance.mapTTData.evtItemList;
        //计算当前事件的进度
        long curSvrTimestamp = Singleton<PlayerData>.Instance.mapTTData.curSvrTimestamp;
        // Walks in list order and stops at the first event whose targetTimestamp is after the
        // snapshot; later entries are excluded even if their time has passed. Example: targets 0,
        // 5000 and 9000 with snapshot 6000 return the first two and set nextTimestamp to 3000. If
        // every event has passed, nextTimestamp keeps the caller's value.
        for (int i = 0; i < evtItemList.Count; i++)
        {
            MapTTEventItem eventItem = evtItemList[i];
            if (eventItem.targetTimestamp <= curSvrTimestamp)
            {
                eventItemList.Add(eventItem);
            }
            else
            {
                //记录下一个时间点
                nextTimestamp = eventItem.targetTimestamp - curSvrTimestamp;
                break;
            }
        }
        return eventItemList;
    }

    /// <summary>
    /// 获取地图中所有的奖励
    /// </summary>
    /// <returns></returns>
    public static List<Item> GetAllPrizeList()
    {
        Container conPrize = new Container();
        List<MapTTEventItem> evtItemList = Singleton<PlayerData>.Instance.mapTTData.evtItemList;
        // Gathers the prizeList of every event in the timeline into one Container and returns that
        // container's list.
        for (int i = 0; i < evtItemList.Count; i++)
        {
            MapTTEventItem eventItem = evtItemList[i];
            conPrize.AddRange(eventItem.prizeList);
        }
        return conPrize.GetList();
    }

    /// <summary>
    /// 是否需要做出选择
    /// </summary>
    /// <returns></returns>
    public static bool NeedSelectEvent()
    {
        MapTTEventItem selectEvent = GetLastSelectEvent();
        if (selectEvent != null)
        {
            // True only when the last event is a Select that IsSelectNone reports as still
            // unanswered.
            return selectEvent.IsSelectNone();
        }
        return false;
    }

    /// <summary>
    /// 获取地图事件中最近一个选择事件
    /// </summary>
    /// <returns></returns>
    public static MapTTEventItem GetLastSelectEvent()
    {
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        // Only the last entry is checked; a choice followed by any other event is never returned.
        if (ttData.evtItemList.Count > 0)
        {
            MapTTEventItem eventItem = ttData.evtItemList[ttData.evtItemList.Count - 1];
            if (eventItem.evtType == MapTTEventType.Select)
            {
                return eventItem;
            }
        }
        return null;
    }

    /// <summary>
    /// 判断最后一个事件是否为选择
    /// </summary>
    /// <returns></returns>
    public static bool IsLastSelect()
    {
        MapTTEventItem eventItem = GetLastEvent();
        if(eventItem != null)
        {
            return eventItem.evtType == MapTTEventType.Select;
        }
        return false;
    }

    /// <summary>
    /// 判断最后一个事件是否为结束
    /// </summary>
    /// <returns></returns>
    public static bool IsLastEnd()
    {
        MapTTEventItem eventItem = GetLastEvent();
        if (eventItem != null)
        {
            return eventItem.evtType == MapTTEventType.End;
        }
        return false;
    }

    /// <summary>
    /// 获取地图中最近的一个事件
    /// </summary>
    /// <returns></returns>
    public static MapTTEventItem GetLastEvent()
    {
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        if (ttData.evtItemList.Count > 0)
        {
            return ttData.evtItemList[ttData.evtItemList.Count - 1];
        }
        return null;
    }

    /// <summary>
    /// 获取选择的剩余时间
    /// </summary>
    /// <returns></returns>
    public static long GetSelectRemainTime()
    {
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        MapTTEventItem selectEvent = GetLastSelectEvent();
        if (selectEvent != null && selectEvent.IsSelectNone())
        {
            // Example: expireTime 60000, choice at 100000 and snapshot 130000 give 60000 - 30000 =
            // 30000. The result goes negative once the snapshot passes the deadline.
            return ttData.expireTime - (ttData.curSvrTimestamp - selectEvent.targetTimestamp);
        }
        return 0;
    }

    /// <summary>
    /// 获取结束的剩余时间
    /// </summary>
    /// <returns></returns>
    public static long GetEndRemainTime()
    {
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        if (ttData.evtItemList.Count > 0)
        {
            MapTTEventItem eventItem = ttData.evtItemList[ttData.evtItemList.Count - 1];
            if (eventItem.evtType == MapTTEventType.End)
            {
                // Same arithmetic as GetSelectRemainTime, measured from the End event's
                // targetTimestamp; any other last event gives 0.
                return ttData.expireTime - (ttData.curSvrTimestamp - eventItem.targetTimestamp);
            }
        }
        return 0;
    }

    /// <summary>
    /// 判断最后一个事件是否已经到奖励过期时间
    /// </summary>
    /// <returns></returns>
    public static bool IsEndExpire()
    {
        //先判断角色当前的地图状态
        if (RoleModel.GetRoleStatus() != RoleStatus.MapTravel)
        {
            // Any role status other than MapTravel counts as expired, whatever the event list
            // holds.
            return true;
        }
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        if (ttData.evtItemList.Count > 0)
        {
            MapTTEventItem eventItem = ttData.evtItemList[ttData.evtItemList.Count - 1];

            // Example: an End at 100000 with expireTime 60000 counts as expired once the snapshot
            // reaches 160000; a last event of any other type never does.
            if (eventItem.evtType == MapTTEventType.End &&
                ttData.curSvrTimestamp >= (eventItem.targetTimestamp + ttData.expireTime))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取奖励的名字和名字加数量的字符串
    /// </summary>
    /// <param name="prizeList"></param>
    /// <returns></returns>
    public static void GetPrizeListLb(List<Item> prizeList, ref string nameList,ref string nameCountList)
    {
        System.Text.StringBuilder strbRData1 = new System.Text.StringBuilder();
        System.Text.StringBuilder strbRData2 = new System.Text.StringBuilder();
        for (int i = 0; i < prizeList.Count; i++)
        {
            Item prizeItem = prizeList[i];
            string itemName = LanguageModel.GetLabel(prizeItem.nameLbid);
            // The first item gets no leading separator and later ones get ", ". Example: names A
            // and B with counts 3 and 1 give "A, B" and "Ax3, Bx1". An empty prizeList sets both
            // outputs to empty strings.
            if (i == 0)
            {
                strbRData1.Append(itemName);
                strbRData2.Append(itemName);
                strbRData2.Append("x");
                strbRData2.Append(prizeItem.count);
            }
            else
            {
                strbRData1.Append(", ");
                strbRData1.Append(itemName);
                strbRData2.Append(", ");
                strbRData2.Append(itemName);
                strbRData2.Append("x");
                strbRData2.Append(prizeItem.count);
            }
        }
        nameList = strbRData1.ToString();
        nameCountList = strbRData2.ToString();
    }

    /// <summary>
    /// 从开始到当前所经过的时间
    /// </summary>
    /// <returns></returns>
    public static long PassTime()
    {
        // Difference between the snapshot and the Start time, both set by the last note response,
        // so it stays fixed between responses.
        long passTimestamp = Singleton<PlayerData>.Instance.mapTTData.curSvrTimestamp - Singleton<PlayerData>.Instance.mapTTData.startTimestamp;
        return passTimestamp;
    }

    /// <summary>
    /// 获取地图结束中的明信片对象
    /// 注意只有地图进行完才有效果(旅行完成，领取明信片中调用)
    /// </summary>
    /// <returns></returns>
    public static PostcardItem GetPostcard()
    {
        //生成一个实时生成的明信片，包含朋友的类型
        MapTTData ttData = Singleton<PlayerData>.Instance.mapTTData;
        if (ttData.evtItemList.Count > 0)
        {
            MapTTEventItem eventItem = ttData.evtItemList[ttData.evtItemList.Count - 1];
            if (eventItem.evtType == MapTTEventType.End)
            {
                if (eventItem.hasPostcard)
                {
                    // Builds a new postcard on each call, with 0 as its first argument, from the
                    // stored map and theme and the End event's friend type. Null comes back unless
                    // the last event is an End with hasPostcard set.
                    MapTTPostcardItem ttPostcard = MapTTPostcardItem.Create(0, ttData.map, ttData.theme, eventItem.frdType);
                    return ttPostcard;
                }
                else
                {
                    return null;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// 获取主题
    /// </summary>
    /// <returns></returns>
    public static MapTTType GetTheme()
    {
        // Returns the stored map field, not the theme field that was set from ret.Index.
        return Singleton<PlayerData>.Instance.mapTTData.map;
    }

    #endregion
}
