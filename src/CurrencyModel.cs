/*
 * Reads and changes the money and ticket counts on PlayerData. Each nonzero change through these
 * methods broadcasts MsgDef.CurrencyChange with a null payload.
 */
using UnityEngine;



/// <summary>
/// 游戏货币系统
/// </summary>
public class CurrencyModel
{
    #region 金币，点券

    /// <summary>
    /// 金币
    /// </summary>
    public static int GetMoney()
    {
        return Singleton<PlayerData>.Instance.currency.money;
    }

    /// <summary>
    /// 充值，点券
    /// </summary>
    public static int GetTicket()
    {
        return Singleton<PlayerData>.Instance.currency.ticket;
    }

    public static bool CanBuy(int price)
    {
        var money = GetMoney();
        return money >= price;
    }

    public static bool CanBuyByTicket(int priceTicket)
    {
        var ticket = GetTicket();
        return ticket >= priceTicket;
    }
    
    public static void AddMoeney(int num)
    {
        // Zero is skipped so that no empty change message goes out. Negative values subtract and
        // still broadcast.
        if (num == 0)
        {
            return;
        }
        Singleton<PlayerData>.Instance.currency.money += num;
        MsgManager.BroadCast(MsgDef.CurrencyChange, null);
    }

    public static void ReduceMoney(int num)
    {
        // Only positive amounts are accepted, and they are negated: ReduceMoney(30) calls
        // AddMoeney(-30), while 0 or -5 does nothing.
        if (num <= 0)
        {
            return;
        }
        AddMoeney(-num);
    }

    /// <summary>
    /// Called with no argument, it adds one ticket.
    /// </summary>
    public static void AddTicket(int num = 1)
    {
        if (num == 0)
        {
            return;
        }
        Singleton<PlayerData>.Instance.currency.ticket += num;
        MsgManager.BroadCast(MsgDef.CurrencyChange, null);
    }

    public static void ReduceTicket(int num)
    {
        if (num <= 0)
        {
            return;
        }
        AddTicket(-num);
    }
    #endregion
}
