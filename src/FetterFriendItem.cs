/*
 * Extends FetterItem with a status code, an establish date, mail counters, a letter list and two
 * countdowns. Each countdown is set as a remaining TimeSpan and stamped with the local clock.
 * Reading it subtracts the time since then, so the value keeps falling without further updates.
 * IsEstablish and IsRelieving group the status codes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

public class FetterFriendItem : FetterItem
{
    /// <summary>
    /// Remaining span as last set; m_localEstablishTime records when it was set, and
    /// GetEstablishTime combines the two.
    /// </summary>
    private TimeSpan m_establishTime;

    private DateTime m_localEstablishTime;

    private TimeSpan m_relieveTime;

    private DateTime m_localRelieveTime;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int identity;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int status;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double establishDate;

    public int MailCount;

    public int mailID;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<FetterDetailItem> fetterDetailList;

    /// <summary>
    /// Starts with an empty letter list so callers can add to it at once; the LetterList setter can
    /// still replace it, even with null.
    /// </summary>
    public FetterFriendItem()
    {
        this.LetterList = new List<FetterDetailItem>();
    }

    public int Identity
    {
        get
        {
            return this.identity;
        }
        set
        {
            this.identity = value;
        }
    }

    public int Status
    {
        get
        {
            return this.status;
        }
        set
        {
            this.status = value;
        }
    }

    public double EstablishDate
    {
        get
        {
            return this.establishDate;
        }
        set
        {
            this.establishDate = value;
        }
    }

    public TimeSpan SurplusEstablishTime
    {
        get
        {
            return this.GetEstablishTime();
        }
        set
        {
            this.SetEstablishTime(value);
        }
    }

    public TimeSpan SurplusRelieveTime
    {
        get
        {
            return this.GetRelieveTime();
        }
        set
        {
            this.SetRelieveTime(value);
        }
    }

    public List<FetterDetailItem> LetterList
    {
        get
        {
            return this.fetterDetailList;
        }
        set
        {
            this.fetterDetailList = value;
        }
    }

    /// <summary>
    /// Status 4 or 5 counts as relieving and 0 or 1 as established; any other value makes both
    /// checks false.
    /// </summary>
    public bool IsRelieving()
    {
        return this.Status == 4 || this.Status == 5;
    }

    public bool IsEstablish()
    {
        return this.Status == 0 || this.Status == 1;
    }

    /// <summary>
    /// Example: set to 10 minutes and read 3 minutes later, it gives 7 minutes; past the end the
    /// result goes negative, since nothing clamps it.
    /// </summary>
    private TimeSpan GetEstablishTime()
    {
        TimeSpan t = DateTime.Now.Subtract(this.m_localEstablishTime);
        return this.m_establishTime.Add(-t);
    }

    private void SetEstablishTime(TimeSpan time)
    {
        this.m_establishTime = time;
        this.m_localEstablishTime = DateTime.Now;
    }

    private TimeSpan GetRelieveTime()
    {
        TimeSpan t = DateTime.Now.Subtract(this.m_localRelieveTime);
        return this.m_relieveTime.Add(-t);
    }

    private void SetRelieveTime(TimeSpan time)
    {
        this.m_relieveTime = time;
        this.m_localRelieveTime = DateTime.Now;
    }
}
