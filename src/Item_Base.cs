using System;
using UnityEngine;

/// <summary>
/// 货币基类
/// </summary>
[Serializable]
public abstract class Coin : EncryptData
{
    public const int CoinMax = 999999999;
    [SerializeField]
    private CoinType m_type;
    [SerializeField]
    [EncryptFlag]
    private int m_count;

    public Coin()
    {
        count = 0;
    }
    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    public CoinType type
    {
        get
        {
            return m_type;
        }
        set
        {
            m_type = value;
        }
    }
    /// <summary>
    /// Gets or sets the count.
    /// </summary>
    /// <value>The count.</value>
    public int count
    {
        get
        {
            return m_count.ExXor();
        }
        set
        {
            // Values above CoinMax are clamped before being stored in XOR form, so the stored
            // count never exceeds 999999999.
            m_count = (value > CoinMax ? CoinMax : value).ExXor();
        }
    }
    /// <summary>
    /// Add the specified num.
    /// </summary>
    /// <param name="num">Number.</param>
    public void Add(int num)
    {
        // With count near CoinMax, count + num can overflow int before the comparison; the clamp
        // only covers the non-overflowing case.
        this.count = count + num > CoinMax ? CoinMax : count + num;
    }
    /// <summary>
    /// Reduce the specified num.
    /// </summary>
    /// <param name="num">Number.</param>
    public bool Reduce(int num)
    {
        // Reduce never lets the count go negative; a failed reduction leaves the count unchanged
        // and returns false.
        if (this.count < num)
        {
            return false;
        }
        this.count -= num;
        return true;
    }
}

/// <summary>
/// Money.
/// </summary>
[Serializable]
public class Money : Coin
{
    public Money()
    {
        type = CoinType.Money;
    }
}
/// <summary>
/// Ticket.
/// </summary>
[Serializable]
public class Ticket : Coin
{
    public Ticket()
    {
        type = CoinType.Ticket;
    }
}
