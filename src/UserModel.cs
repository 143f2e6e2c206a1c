/*
 * Answers questions about the player's auto-harvest and VIP status from the shared PlayerData user
 * record, and changes some of its counters. The IsHave checks also look through the attachments of
 * every mail from MailModel.GetMail, so items still sitting in mail count as owned. VIP state
 * rests on vipTime: zero means none, a negative value means permanent, and a positive one is the
 * days remaining.
 */
using CSProto;

public class UserModel
{
    public static bool GetHarvest()
    {
        return Singleton<PlayerData>.Instance.user.autoHarvest;
    }

    /// <summary>
    /// 是否拥有收取功能
    /// </summary>
    /// <returns></returns>
    public static bool IsAutoHavest()
    {
        return Singleton<PlayerData>.Instance.user.autoHarvest;
    }

    /// <summary>
    /// 自动收取卡拥有（包括快递中的）
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveAutoHavest()
    {
        // If the feature is already owned, this returns true. Otherwise any mail attachment with
        // gid 2001 counts, and the scan stops at the first match.
        if (IsAutoHavest())
            return true;

        var mails = MailModel.GetMail();
        for (int i = 0; i < mails.Count; i++)
        {
            var items = mails[i].itemList;
            for (int j = 0; j < items.Count; j++)
            {
                var item = items[j];
                if (item.gid == 2001)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 是否拥有临时vip
    /// </summary>
    /// <returns></returns>
    public static bool IsVIPActive()
    {
        // Any nonzero value counts, so a permanent VIP with vipTime -1 is also active.
        return Singleton<PlayerData>.Instance.user.vipTime != 0 ? true : false;
    }

    /// <summary>
    /// 是否有永久Vip
    /// </summary>
    /// <returns></returns>
    public static bool IsVipForever()
    {
        return IsVipCountForever(GetVipRemainTime());
    }

    /// <summary>
    /// 是否vip永久（通过剩余天数判断）
    /// </summary>
    /// <param name="count"></param>
    /// <returns></returns>
    public static bool IsVipCountForever(int count)
    {
        // Negative counts mean permanent: -1 gives true, while 0 or 3 gives false.
        return count < 0;
    }

    /// <summary>
    /// 是否拥有永久VIP
    /// </summary>
    /// <returns></returns>
    public static bool IsHaveVipForever()
    {
        if (IsVipForever())
            return true;

        var mails = MailModel.GetMail();
        for (int i = 0; i < mails.Count; i++)
        {
            var items = mails[i].itemList;
            for (int j = 0; j < items.Count; j++)
            {
                var item = items[j];
                // ItemModel decides whether an item is permanent, and the first matching
                // attachment ends the scan.
                if (ItemModel.IsItemVipForever(item))
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 获取vip剩余天数
    /// </summary>
    /// <returns></returns>
    public static int GetVipRemainTime()
    {
        return Singleton<PlayerData>.Instance.user.vipTime;
    }

    //增加收款次数
    public static void AddHarvestCount(int count)
    {
        Singleton<PlayerData>.Instance.user.autoTotalMoney += count;
    }

    public static void AddVip(int day)
    {
        // Adds straight onto vipTime, so the result depends on its sign: 3 + 7 gives 10 days
        // remaining.
        Singleton<PlayerData>.Instance.user.vipTime += day;
    }

    //获取vip每日收益
    public static int GetVipDayProfit()
    {
        return Singleton<PlayerData>.Instance.user.vipDayMoney;
    }

    public static bool IsHaveFirstCharge()
    {
        return Singleton<PlayerData>.Instance.user.HaveFirstCharge();
    }
}
