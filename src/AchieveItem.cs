/*
 * Builds achievement entries from config. The index-and-id overload adds ItemIndexLp to the id and
 * passes the gid to the gid overload. That overload looks the row up through AchieveHelper.GetCfg
 * and copies its fields. Each new entry starts at level 1, not yet had, with its first target as
 * the aim.
 */
using System;
using XLua;

public class AchieveItem
{
    /// <summary>
    /// Offset that turns an id into a gid; id 3 becomes gid 1110003, which GetCfg maps back to star
    /// 3.
    /// </summary>
    public static int ItemIndexLp = 1110000;

    public int Gid;                  //全局唯一id
    public string Name;              //任务名称
    public string Des;               //任务描述
    public int Level;                //任务当前等级
    public int Star;                 //任务当前阶星级
    public double Progress;          //任务进度
    public bool isHave;              //是否开启
    public double Done;              //已完成的数量
    public int Aim;                  //当前等级目标数量阈值

    public int Condition;            //统计条件
    public int AwardDes1;            //奖励组1
    public int AwardDes2;            //奖励组2
    public int AwardDes3;            //奖励组3
    public int Achieve1;             //目标值1
    public int Achieve2;             //目标值2
    public int Achieve3;             //目标值3
    public string UnitStr;           //单位（如金额：元、数量：个）
    public int Unit;                 //用于数值运算的单位（如分、个）
    public bool Enable;

    public static AchieveItem Create(int index, int id, int count = 1)
    {
        int gid = ItemIndexLp + id;

        // With two int arguments, this resolves to the gid overload, because that overload needs
        // no default parameter filled in.
        AchieveItem item = Create(gid, count);

        return item;
    }

      public static AchieveItem Create(int gid, int count = 1)
    {
        var cfg = AchieveHelper.GetCfg(gid);
        // A gid with no config row gives null, so callers must check the result before using it.
        if (cfg == null)
            return null;

        AchieveItem item = new AchieveItem();
        item.Gid = gid;
        item.Name = LanguageModel.GetLabel(cfg.NameId);
        item.Des = cfg.Des;
        item.Condition = cfg.ConditionId;
        item.AwardDes1 = cfg.AwardDes1;
        item.AwardDes2 = cfg.AwardDes2;
        item.AwardDes3 = cfg.AwardDes3;
        item.Achieve1 = cfg.Achieve1;
        item.Achieve2 = cfg.Achieve2;
        item.Achieve3 = cfg.Achieve3;
        item.Enable = cfg.Enable;

        // The aim starts at the first target value, which matches Level being set to 1 below.
        item.Aim = cfg.Achieve1;

        // UnitStrId 1 leaves the unit text empty; any other id is resolved to a label through
        // LanguageModel.
        if (cfg.UnitStrId == 1)
        {
            item.UnitStr = string.Empty;
        }
        else
        {
            item.UnitStr = LanguageModel.GetLabel(cfg.UnitStrId);
        }

        item.Unit = cfg.Unit;
        item.Level = 1;
        item.isHave = false;
        return item;
    }
}
