using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 玩家引导系统 
/// </summary>
[Serializable]
public class GuideData : DataBlockBase
{
    /// <summary>
    /// 完成引导标记
    /// </summary>
    public int guideOver;
    /// <summary>
    /// 引导领取的道具
    /// </summary>
    public Dictionary<GuideType,List<Item>> guidePrize;

    public GuideData()
    {
        Init();
        guidePrize = new Dictionary<GuideType, List<Item>>();
    }

    public void Init()
    {
        guideOver = 0;
    }

    public void SetGuideOver(GuideType type)
    {
        // Each guide type owns bit type minus 1, so type 1 is bit 0 (value 1) and type 3 is bit 2
        // (value 4).
        this.guideOver |= (1 << ((int)type - 1));
    }

    /// <summary>
    /// 检测新手引导 是否可以进行
    /// </summary>
    /// <returns>
    /// true  可以
    /// false 不可以
    /// </returns>
    public bool CheckCanGuide(GuideType type)
    {
        // Returns true while that type's bit is still clear.
        int standard = 1 << ((int)type - 1);
       return (guideOver & standard) == 0;
    }
}
