/*
 * Serializable record of one friend of a given FriendType, with a mood, a position and four
 * counters (liking, last liking, plot level, last plot level) whose backing fields hold ExXor
 * output; the properties apply ExXor on both write and read. Most read-only values come from the
 * cfg_Friend entry that FriendHelper.GetFriendCfg returns for the type, and each falls back to 0
 * when there is no entry. Read plot levels are kept in a serialized list, while the read-letter
 * flag is not serialized.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class FriendItem :EncryptData
{
    public FriendItem()
    {
        this.m_hasReadPlot = new List<int>();
    }

    /// <summary>
    /// Upper cap for liking; the setter enforces it only from above, so negative values are stored
    /// as given.
    /// </summary>
    private const int MaxLiking = 100;

    public FriendType type;

    public FriendMood mood;

    public FriendPos pos;

    [SerializeField]
    [EncryptFlag]
    private int m_liking;

    [SerializeField]
    [EncryptFlag]
    private int m_lastLiking;

    [SerializeField]
    [EncryptFlag]
    private int m_plotLevel;

    [SerializeField]
    [EncryptFlag]
    private int m_lastPlotLevel;

    [SerializeField]
    private List<int> m_hasReadPlot;

    /// <summary>
    /// Private and without SerializeField, so Unity serialization leaves it out and it reverts to
    /// false on load.
    /// </summary>
    private bool m_hasReadLet;

    public int liking
    {
        get
        {
            return this.m_liking.ExXor();
        }
        set
        {
            // Clamps before ExXor, so adding 10 to a liking of 95 stores 100, not 105.
            this.m_liking = ((value <= MaxLiking) ? value : MaxLiking).ExXor();
        }
    }

    public int lastLiking
    {
        get
        {
            return this.m_lastLiking.ExXor();
        }
        set
        {
            this.m_lastLiking = value.ExXor();
        }
    }

    public int plotLevel
    {
        get
        {
            return this.m_plotLevel.ExXor();
        }
        set
        {
            this.m_plotLevel = value.ExXor();
        }
    }

    public int lastPlotLevel
    {
        get
        {
            return this.m_lastPlotLevel.ExXor();
        }
        set
        {
            this.m_lastPlotLevel = value.ExXor();
        }
    }

    public List<int> hasReadLevel
    {
        get
        {
            return this.m_hasReadPlot;
        }
        set
        {
            this.m_hasReadPlot = value;
        }
    }

    public int nameLbid
    {
        get
        {
            return this.GetNameLbid();
        }
    }

    public int introLbid
    {
        get
        {
            return this.GetIntroLbid();
        }
    }

    public int bgStoryLbid
    {
        get
        {
            return this.GetBGStoryLbid();
        }
    }

    public int visitLikingLimit
    {
        get
        {
            return this.GetVisitLikingLimit();
        }
    }

    public int visitProb
    {
        get
        {
            return this.GetVisitProb();
        }
    }

    public int normalVisitLimit
    {
        get
        {
            return this.GetNormalVisitLimit();
        }
    }

    public int LikingGood
    {
        get
        {
            return this.GetLikingGoodId();
        }
    }

    public bool hasReadLet
    {
        get
        {
            return this.m_hasReadLet;
        }
        set
        {
            this.m_hasReadLet = value;
        }
    }

    public bool IsValid()
    {
        return this.type != FriendType.None;
    }

    /// <summary>
    /// Goes through the liking getter and setter, so the sum is built from the value read back via
    /// ExXor and then capped at MaxLiking before storing.
    /// </summary>
    public void AddLiking(int count)
    {
        this.liking += count;
    }

    /// <summary>
    /// If the type has no config entry the limit is 0, so any non-negative liking allows a visit.
    /// </summary>
    public bool IsCanVisit()
    {
        return this.liking >= this.visitLikingLimit;
    }

    /// <summary>
    /// Only FriendMood.None counts as not fed.
    /// </summary>
    public bool IsFeed()
    {
        return this.mood != FriendMood.None;
    }

    /// <summary>
    /// The count comes from GameConfig by the numeric FriendType, not from cfg_Friend.
    /// </summary>
    public int GetPlotCount()
    {
        return GameConfig.FriendPlotChat_Num((int)this.type);
    }

    /// <summary>
    /// Each call repeats the config lookup; the matching properties call these methods, so every
    /// property read repeats it too.
    /// </summary>
    public int GetNameLbid()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.NameLbId;
    }

    public int GetIntroLbid()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.IntroLbId;
    }

    public int GetBGStoryLbid()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.BgStoryLbId;
    }

    public int GetVisitLikingLimit()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.VisiteLimit;
    }

    public int GetVisitProb()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.VisitorProp;
    }

    public int GetNormalVisitLimit()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.NormalVisitLimit;
    }

    public int GetLikingGoodId()
    {
        cfg_Friend friendCfg = FriendHelper.GetFriendCfg(this.type);
        if (friendCfg == null)
        {
            return 0;
        }
        return friendCfg.LikingGoodId;
    }

    /// <summary>
    /// Assigns the four counters through their setters, so the backing fields hold ExXor output
    /// rather than a raw default zero; the read-plot list comes from the constructor.
    /// </summary>
    public static FriendItem Create(FriendType type)
    {
        return new FriendItem
        {
            type = type,
            liking = 0,
            lastLiking = 0,
            plotLevel = 0,
            lastPlotLevel = 0,
            mood = FriendMood.None,
            pos = FriendPos.Outdoor0
        };
    }
}
