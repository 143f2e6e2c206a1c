using System;
using UnityEngine;

[Serializable]
public class StatisticsData : DataBlockBase
{
    // Past time
    [SerializeField][EncryptFlag] long m_pastTime;

    // Travel count
    [EncryptFlag][SerializeField] int m_travelCount;

    // Number of titles obtained
    [EncryptFlag][SerializeField] int m_titleCount;

    // Total travel time, in minutes
    [SerializeField][EncryptFlag] long m_travelTimeCount;

    // Number of lottery
    [SerializeField][EncryptFlag] int m_lotteryCount;

    // Number of visits to friends
    [EncryptFlag][SerializeField] int m_friendVisitCount;

    // Time in AtHomeScene
    [EncryptFlag] long m_homeTimeCount;

    /// <summary>
    /// Assigns through the properties so zero is stored encoded.
    /// </summary>
    public StatisticsData()
    {
        pastTime = 0;
        travelCount = 0;
        travelTimeCount = 0;
        lotteryCount = 0;
        friendVisitCount = 0;
        titleCount = 0;
        homeTimeCount = 0;
    }
    
    public long pastTime
    {
        get
        {
            return m_pastTime.ExXor();
        }
        set
        {
            // The setter applies the same ExXor as the getter, so a round trip through the
            // property gives back the original value.
            m_pastTime = value.ExXor();
        }
    }
    
    public int travelCount
    {
        get
        {
            return m_travelCount.ExXor();
        }
        set
        {
            m_travelCount = value.ExXor();
        }
    }
    
    public int titleCount
    {
        get
        {
            return m_titleCount.ExXor();
        }
        set
        {
            m_titleCount = value.ExXor();
        }
    }

    public long travelTimeCount
    {
        get
        {
            return m_travelTimeCount.ExXor();
        }
        set
        {
            m_travelTimeCount = value.ExXor();
        }
    }

    public int lotteryCount
    {
        get
        {
            return m_lotteryCount.ExXor();
        }
        set
        {
            m_lotteryCount = value.ExXor();
        }
    }

    public int friendVisitCount
    {
        get
        {
            return m_friendVisitCount.ExXor();
        }
        set
        {
            m_friendVisitCount = value.ExXor();
        }
    }

    public long homeTimeCount
    {
        get
        {
            return m_homeTimeCount.ExXor();
        }
        set
        {
            m_homeTimeCount = value.ExXor();
        }
    }
    
    /// <summary>
    /// The time to travel, in hours, rounded
    /// </summary>
    public int GetTravelTimeHours()
    {
        // travelTimeCount is in minutes; the converted hours are cast to int, so any fraction is
        // dropped.
        return (int)TimeUtil.Min2Hours(travelTimeCount);
    }

    /// <summary>
    /// Time at home, in hours, rounded
    /// </summary>
    public int GetHomeTimeHours()
    {
        // homeTimeCount is treated as minutes here, in the same way.
        return (int)TimeUtil.Min2Hours(homeTimeCount);
    }
}
