/*
 * Wraps a Money and a Ticket coin, exposing their counts as plain int properties that read and
 * write through to the coins.
 */
using System;

/// <summary>
/// 货币
/// </summary>
[Serializable]
public class Currency : DataBlockBase
{
    /// <summary>
    /// 金币
    /// </summary>
    public int money
    {
        get { return m_money.count; }
        set
        {
            // Setting goes through the coin's count setter, which caps values above Coin.CoinMax.
            m_money.count = value;
        }
    }

    /// <summary>
    /// 门票
    /// </summary>
    public int ticket
    {
        get { return m_ticket.count; }
        set
        {
            m_ticket.count = value;
        }
    }

    public Currency()
    {
        m_money = new Money();
        m_ticket = new Ticket();
    }

    public void Init()
    {
        money = 0;
        ticket = 0;
    }



    [UnityEngine.SerializeField]
    private Money m_money;
    [UnityEngine.SerializeField]
    private Ticket m_ticket;
}
