/*
 * Reads the first-recharge reward amounts from game config and delivers them to the player as one
 * mail. GetFirstChargeItem copies the five configured counts into a FirstChargeItem.
 * AddFirstCharge turns each count into a SmallItem, attaches all five to a FirstCharge mail, and
 * appends that mail to the player's local mail list.
 */
using System;
using UnityEngine;
using XLua;

/// <summary>
/// Serializable plain data holding the five reward counts. Every field starts at zero until
/// GetFirstChargeItem fills it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
[System.Serializable]
public class FirstChargeItem
{
    public int ticketCount = 0;
    public int vipTime = 0;
    public int seedCount = 0;
    public int manureCount = 0;
    public int eggCount = 0;
}

[Hotfix]
[LuaCallCSharp]
public class FirstChargeModel
{
    public static FirstChargeItem GetFirstChargeItem()
    {
        // The arguments are fixed, so every call reads the same config entry.
        var firstChargeModel = GameConfig.FirstRecharge(1, 1);
        FirstChargeItem item = new FirstChargeItem
        {
            ticketCount = firstChargeModel.TicketCount,
            vipTime = firstChargeModel.VipTime,
            seedCount = firstChargeModel.SeedCount,
            manureCount = firstChargeModel.ManureCount,
            eggCount = firstChargeModel.EggCount
        };
        return item;
    }
    //发放首充玩家礼包
    public static void AddFirstCharge()
    {
        var firstChargeModel = GetFirstChargeItem();
        MailItem mailItem = MailItem.Create(MailType.FirstCharge);

        // Each of the five items is created and attached whatever its count. A count of zero still
        // yields an item here.
        SmallItem small_ticket = SmallItem.Create(SmallItemType.Ticket, firstChargeModel.ticketCount);
        SmallItem small_vip = SmallItem.Create(SmallItemType.Vip, firstChargeModel.vipTime);
        SmallItem small_seed = SmallItem.Create(SmallItemType.Seed, firstChargeModel.seedCount);
        SmallItem small_manure = SmallItem.Create(SmallItemType.Manure1, firstChargeModel.manureCount);
        SmallItem small_egg = SmallItem.Create(SmallItemType.RandomEgg, firstChargeModel.eggCount);

        mailItem.AddItem(small_ticket);
        mailItem.AddItem(small_vip);
        mailItem.AddItem(small_seed);
        mailItem.AddItem(small_manure);
        mailItem.AddItem(small_egg);

        // The mail goes only into PlayerData's local list; nothing is sent over the network in
        // this method.
        Singleton<PlayerData>.Instance.mail.Add(mailItem);
    }

}
