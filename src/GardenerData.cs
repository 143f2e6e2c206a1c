/*
 * Tracks the gardener's level and experience. Both are kept in EncryptFlag fields through ExXor,
 * and the name label and upgrade threshold are read from GameConfig set 1 by level. AddExp adds
 * experience, then raises the level while the total reaches the current level's UpGradeExp. It
 * stops at the maximum level given by GardenerData_Num(1).
 */
using System;

[Serializable]
public class GardenerData : DataBlockBase
{
    [UnityEngine.SerializeField]
    [EncryptFlag]
    int level;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    int exp;


    public GardenerData()
    {
        Init();
    }

    public int curLevel
    {
        get
        {
            // The properties apply ExXor on both read and write, so code should go through
            // curLevel and curExp rather than the raw fields.
            return level.ExXor();
        }
        set
        {
            level = value.ExXor();
        }
    }

    public int curExp
    {
        get
        {
            return exp.ExXor();
        }
        set
        {
            exp = value.ExXor();
        }
    }

    public int nameLbId
    {
        get
        {
            return GetNameLbid();
        }
    }

    public int upgradeExp
    {
        get
        {
            return GetNeedExp();
        }
    }

    public void Init()
    {
        curLevel = 1;
        curExp = 0;
    }

    public int GetNameLbid()
    {
        cfg_GardenerData gCfg = GetGardenerCfg(curLevel);
        // A level with no config row yields -1.
        if (gCfg == null) return -1;
        return gCfg.NameLbId;
    }

    /// <summary>
    /// 升级所需经验
    /// </summary>
    /// <returns></returns>
    public int GetNeedExp()
    {
        int MaxLv = GetMaxLv();
        // At max level, or when no config row exists, the threshold is 9999999, which keeps AddExp
        // from promoting.
        if (curLevel == MaxLv) return 9999999;
        var gCfg = GetGardenerCfg(curLevel);
        if (gCfg == null) return 9999999;
        return gCfg.UpGradeExp;
    }

    public void AddExp(int expNum)
    {
        curExp += expNum;
        // Example: if level 1 needs 100 and level 2 needs 200, adding 250 gives level 2 with 150
        // left. At max level the surplus stays in curExp.
        while (curExp >= this.upgradeExp)
        {
            int MaxLv = GetMaxLv();
            if (curLevel == MaxLv) return;
            curExp -= this.upgradeExp;
            curLevel++;
        }
    }

    //园丁等级上限值
    public static int GetMaxLv()
    {
        return GameConfig.GardenerData_Num(1);
    }

    public static cfg_GardenerData GetGardenerCfg(int lv)
    {
        int MaxLv = GameConfig.GardenerData_Num(1);
        // Levels outside 1 to MaxLv give null.
        if (lv <= 0 || lv > MaxLv) return null;
        var item = GameConfig.GardenerData(1, lv);
        return item ;
    }
}
