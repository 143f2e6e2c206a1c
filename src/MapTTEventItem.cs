/*
 * One step of a map text-travel trip. Create loads the map and theme config and fills lbid
 * according to the event type: Select gets five labels, every other type gets one. If the config
 * is missing it logs an error and leaves lbid null. The select field records the player's choice,
 * and prizeList starts empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapTTEventItem
{
	public int index;
    public MapTTEventType evtType;
    /// <summary>
    /// 0 means no choice yet, 1 is option A and 2 is option B, as read by the IsSelect methods.
    /// </summary>
    public int select;
    public int[] lbid;
    public long targetTimestamp;
    public List<Item> prizeList;
    public bool hasPostcard;
    public FriendType frdType;

    public static MapTTEventItem Create(MapTTType map, int theme, MapTTEventType evtType, long targetTimestamp, int eventIdx = 0, bool hasPostcard = false, FriendType frdType = FriendType.None)
    {
        MapTTEventItem eventItem = new MapTTEventItem();
        eventItem.prizeList = new List<Item>();
        eventItem.evtType = evtType;
        eventItem.targetTimestamp = targetTimestamp;
        eventItem.hasPostcard = hasPostcard;
        eventItem.frdType = frdType;

        cfg_MapTextTravel cfg = GetCfg(map, theme);
        if (null != cfg)
        {
            if (evtType == MapTTEventType.Start)
            {
                eventItem.lbid = new int[1];
                eventItem.lbid[0] = cfg.StartLbid;
            }
            else if (evtType == MapTTEventType.Text)
            {
                eventItem.lbid = new int[1];
                // Text and Prize go through TryGetLbid, so an eventIdx past the array end yields
                // label 0 rather than an exception.
                eventItem.lbid[0] = TryGetLbid(cfg.TextEventLbid, eventIdx);
            }
            else if (evtType == MapTTEventType.Prize)
            {
                eventItem.lbid = new int[1];
                eventItem.lbid[0] = TryGetLbid(cfg.PrizeEventLbid, eventIdx);
            }
            else if (evtType == MapTTEventType.Select)
            {
                // The order is start, A item, B item, A end, B end; these arrays are indexed
                // directly, without TryGetLbid's bounds fallback.
                eventItem.lbid = new int[5];
                eventItem.lbid[0] = cfg.SelectEventStartLbid[eventIdx];
                eventItem.lbid[1] = cfg.SelectAEventItemLbid[eventIdx];
                eventItem.lbid[2] = cfg.SelectBEventItemLbid[eventIdx];
                eventItem.lbid[3] = cfg.SelectAEventEndLbid[eventIdx];
                eventItem.lbid[4] = cfg.SelectBEventEndLbid[eventIdx];
            }
            else if (evtType == MapTTEventType.End)
            {
                eventItem.lbid = new int[1];
                // The generic ending at slot 0 is used when there is no postcard or frdType is 0.
                if (!eventItem.hasPostcard || (int)frdType == 0)
                {// 没有足够的明信片 或 没有好友可用，随机旅行文本.
                    eventItem.lbid[0] = cfg.EndLbid[0];     
                }
                else
                {// 否则定制结束文本.
                    // The friend type picks its own slot: for example, frdType 3 gives idx 2, so
                    // it reads EndLbid[2].
                    int idx = (int)frdType - 1;             // 正常友情idx是[1,5]
                    eventItem.lbid[0] = cfg.EndLbid[idx];   // 内容从idx=1开始.
                }
            }
        }
        else
        {
            Debug.LogErrorFormat("[MapTTEventItem]Create 配置表为空MapTTType : {0} theme : {1}", map.ToString(), theme);
        }
        return eventItem;
    }

    public bool IsSelectNone()
    {
        return select == 0;
    }

    public bool IsSelectA()
    {
        return select == 1;
    }

    public bool IsSelectB()
    {
        return select == 2;
    }

    private static int TryGetLbid(int[] arr, int index)
    {
        // Only the upper bound is checked; an index at or past the length returns 0.
        return (index < arr.Length) ? arr[index] : 0;
    }

    /// <summary>获取配置.</summary>
    public static cfg_MapTextTravel GetCfg(MapTTType map, int theme)
    {
        int type = (int)map;
        cfg_MapTextTravel cfg = GameConfig.MapTextTravel(type, theme);
        return cfg;
    }
}
