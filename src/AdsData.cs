using UnityEngine;

/// <summary>
/// 广告视频数据
/// <desc>
/// Ads Data
/// </desc>
/// </summary>
public class AdsData : DataBlockBase
{
    /// <summary>
    /// 视频是否可用
    /// <desc>
    /// Can video be watch
    /// </desc>
    /// </summary>
    public bool canWatchAds;

    /// <summary>
    /// 获得积分
    /// <desc>
    /// UnUse
    /// </desc>
    /// </summary>
    public int adsPoint;

    /// <summary>
    /// 今日观看次数
    /// <desc>
    /// Watch times today
    /// </desc>
    /// </summary>
    public int todayCount;

    /// <summary>
    /// 最大观看次数
    /// <desc>
    /// Max watch times today
    /// </desc>
    /// </summary>
    public int maxCount;

    public AdsData()
    {
        // Ads stay unavailable until something sets this flag; the counters start at zero.
        canWatchAds = false;
    }
}
