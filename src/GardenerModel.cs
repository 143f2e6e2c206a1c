/*
 * Reads the gardener's level, name label and experience from Singleton<PlayerData> and changes
 * them in two ways. Either way, OnUpgradeLv(newLevel, oldLevel) is raised only when the level goes
 * up.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using CSProto;

public class GardenerModel
{
    /// <summary>
    /// Raised once per call even when several levels are gained at once. The arguments are the new
    /// level, then the previous one.
    /// </summary>
    public static Action<int, int> OnUpgradeLv;

    /// <summary>
    /// 获取园丁当前等级
    /// </summary>
    public static int GetGarLevel()
    {
        return Singleton<PlayerData>.Instance.gardener.curLevel;
    }

    /// <summary>
    /// 获取园丁等级名称
    /// </summary>
    public static int GetGarLevelLb()
    {
        return Singleton<PlayerData>.Instance.gardener.nameLbId;
    }

    /// <summary>
    /// 获取当前经验值
    /// </summary>
    public static int GetCurExp()
    {
        return Singleton<PlayerData>.Instance.gardener.curExp;
    }

    /// <summary>
    /// 获取升级所需经验值
    /// </summary>
    public static int GetUpGradeExp()
    {
        return Singleton<PlayerData>.Instance.gardener.upgradeExp;
    }

    /// <summary>
    /// 增加园丁经验
    /// </summary>
    /// <param name="expNum"> 增加园丁经验的数值 </param>
    public static void AddGarExp(int expNum)
    {
        // The level is read before and after AddExp, which does the levelling, and a rise between
        // the two reads fires the event.
        var lv = GetGarLevel();
        Singleton<PlayerData>.Instance.gardener.AddExp(expNum);

        var resultLv = GetGarLevel();
        if (resultLv > lv && OnUpgradeLv != null)
        {
            OnUpgradeLv(resultLv, lv);
        }
    }
    
    /// <summary>
    /// 刷新园丁的经验
    /// </summary>
    public static void RefreshExp(int lv, int exp)
    {
        // Overwrites level and exp with the given values without going through AddExp. A level
        // that drops or stays the same raises nothing.
        var lastLv = GetGarLevel();
        Singleton<PlayerData>.Instance.gardener.curLevel = lv;
        Singleton<PlayerData>.Instance.gardener.curExp = exp;
        
        if (lv > lastLv && OnUpgradeLv != null)
        {
            OnUpgradeLv(lv, lastLv);
        }
    }
}
