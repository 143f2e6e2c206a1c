/*
 * State of one automatic incubator: its level, last hatch leftovers and the egg it currently
 * holds.
 */
using System;
using UnityEngine;

[Serializable]
public class IncubatorItem : EncryptData
{
    /// <summary>
    /// Fields tagged EncryptFlag store the ExXor-transformed value, so read and write them only
    /// through their properties.
    /// </summary>
    [EncryptFlag]
    [SerializeField]
    public int m_incubatorLv;  // 自动孵化器等级

    public int nameLbid;    // 名称LBID
    public long lastEggCheckTime;   // 上次检查蛋时间

    public int index;   // 自动孵化器序号

    public int incubatorLv
    {
        // Both the getter and the setter apply ExXor, so the raw field never holds the plain
        // level.
        get { return m_incubatorLv.ExXor(); }
        set { m_incubatorLv = value.ExXor(); }
    }

    [EncryptFlag]
    [SerializeField]
    private int m_lastCount;    // 上一次孵化宝宝后保留的子嗣.
    public int lastCount
    {
        get { return m_lastCount.ExXor(); }
        set { m_lastCount = value.ExXor(); }
    }

    [SerializeField]
    private SpriteItem m_curSpriteEgg;  // 保存当前孵化的子嗣.
    public SpriteItem curSpriteEgg
    {
        get { return m_curSpriteEgg; }
        set { m_curSpriteEgg = value; }
    }

    public IncubatorItem()
    {
        this.incubatorLv = 0;
        // A new incubator starts with a SpriteItem(0) placeholder, and IsHaveEgg then depends on
        // that item's IsValid.
        this.curSpriteEgg = new SpriteItem(0);
        this.lastEggCheckTime = 0;
    }

    /// <summary>是否有效</summary>
    public bool IsValid()
    {
        // Level 0, the value set by Create, counts as invalid.
        return this.incubatorLv > 0;
    }

    /// <summary>是否持有蛋</summary>
    public bool IsHaveEgg()
    {
        if (null == this.curSpriteEgg || !this.curSpriteEgg.IsValid())
            return false;
        return true;
    }

    /// <summary>创建自动孵化器</summary>
    public static IncubatorItem Create(int index)
    {
        // The name is taken from the level-1 upgrade row, while the level itself starts at 0.
        cfg_IncubatorUpgrade cfg = GetCfg(1); // 1 级
        return new IncubatorItem()
        {
            incubatorLv = 0,
            nameLbid = cfg.NameLbid,
            index = index,
        };
    }

    /// <summary>获取孵化器配置.</summary>
    public static cfg_IncubatorUpgrade GetCfg(int lv)
    {
        cfg_IncubatorUpgrade cfg = GameConfig.IncubatorUpgrade(1, lv);
        return cfg;
    }
}
