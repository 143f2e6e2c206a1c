/*
 * Holds map-travel state: per-terrain map counts, the current map and theme, event items and
 * timing values. It estimates the current server time from a server timestamp and the local
 * Time.unscaledTime recorded when that timestamp was set, adding the local time elapsed since then
 * on each read.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapTTData : DataBlockBase
{
	public int forestMapCount;
	public int cityMapCount;
	public int grassMapCount;
	public MapTTType map;
	public int theme;
	public List<MapTTEventItem> evtItemList;
    public long startTimestamp;
	public long expireTime;
    // 服务器当前时间戳
	private long m_curSvrTimestamp;
    // 获取时的本地时间戳
    private long m_localGameTimestamp;

	public MapTTData()
	{
		evtItemList = new List<MapTTEventItem>();
		// The default expireTime is the configured OptionDelayTime, converted from minutes to
		// milliseconds.
		expireTime = TimeUtil.Min2Ms(GameConfig.MapTravelCommon(1, 1).OptionDelayTime);
	}

	// 当前服务器时间戳
	public long curSvrTimestamp
	{
		get
		{
			return GetCurSvrTimestamp();
		}
		set
		{
			SetCurSvrTimestamp(value);
		}
	}

	public void SetCurSvrTimestamp(long timestamp)
	{
		m_curSvrTimestamp = timestamp;
		m_localGameTimestamp = TimeUtil.Seconds2Ms(Time.unscaledTime);
	}

	/// <summary>
	/// Suppose the server time was set to 1,000,000 when unscaledTime read 10 s. Reading at 12.5 s
	/// gives 1,000,000 + (12,500 − 10,000) = 1,002,500. Because unscaledTime ignores
	/// Time.timeScale, pausing or slowing the game does not skew the estimate.
	/// </summary>
	public long GetCurSvrTimestamp()
	{
		long curTimestamp = TimeUtil.Seconds2Ms(Time.unscaledTime);
		long diff = curTimestamp - m_localGameTimestamp;

		return m_curSvrTimestamp + diff;
	}

	public void ClearMapCount()
	{
		forestMapCount = 0;
		cityMapCount = 0;
		grassMapCount = 0;
	}

	public void ClearMapEvent()
	{
		evtItemList.Clear();
	}
}
