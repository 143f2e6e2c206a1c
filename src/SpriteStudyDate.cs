/*
 * Holds sprite study and task state: four operation slots, a tool level and two countdowns. Each
 * countdown stores the last value set plus the unscaled game time when it was set. Its getter
 * subtracts the time elapsed since then and clamps the result at zero, so no per-frame update is
 * needed. Clear resets every field.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpriteStudyDate : DataBlockBase
{
    private long m_studyRemainTime;
    private long m_studyRemainSyncNetTime;
    /// <summary>
    /// Whether it's in the task.
    /// </summary>
    public bool bResearching;
    /// <summary>
    /// Research can be completed in milliseconds in total.
    /// </summary>
    public long studyTotalTime;
    /// <summary>
    /// The remaining time of the task.
    /// </summary>
    private long m_taskRemainTime;
    private long m_taskRemainSyncNetTime;
    /// <summary>
    /// The gid list for the task's Sprite bottle.
    /// </summary>
    public List<int> taskSpriteEnergyGid;
    /// <summary>
    /// Study Tool Level
    /// </summary>
    public int studyToolLv;

    //operation item.
    public SpriteEnegyItem SpriteEnegy1;
    public SpriteEnegyItem SpriteEnegy2;
    public SpriteEnegyItem SpriteEnegy3;
    public SpriteEnegyItem SpriteEnegy4;

    public SpriteStudyDate()
    {

    }

    public long studyRemainTime
    {
        set
        {
            SetStudyRemainTime(value);
        }
        get
        {
            return GetStudyRemainTime();
        }
    }

    public long taskRemainTime
    {
        set
        {
            SetTaskRemainTime(value);
        }
        get
        {
            return GetTaskRemainTime();
        }
    }

    public void Init()
    {

    }

    public void Clear()
    {
        bResearching = false;
        SpriteEnegy1 = null;
        SpriteEnegy2 = null;
        SpriteEnegy3 = null;
        SpriteEnegy4 = null;
        // The gid list becomes null here rather than empty, so readers must check for null after
        // Clear.
        taskSpriteEnergyGid = null;

        m_studyRemainTime = 0;
        m_studyRemainSyncNetTime = 0;
        m_taskRemainTime = 0;
        m_taskRemainSyncNetTime = 0;
        studyToolLv = 0;
        studyTotalTime = 0;
    }

    public void SetStudyRemainTime(long value)
    {
        m_studyRemainTime = value;
        // Records when the value was set so that GetStudyRemainTime can subtract the elapsed time.
        // unscaledTime ignores Time.timeScale, so slowing the game does not stall the countdown.
        m_studyRemainSyncNetTime = TimeUtil.Seconds2Ms(Time.unscaledTime);
    }

    public long GetStudyRemainTime()
    {
        var now = TimeUtil.Seconds2Ms(Time.unscaledTime);
        // Example: set to 5000 at 10000, read at 12000 gives 5000 - 2000 = 3000. A read at 16000
        // gives -1000, which is clamped to 0.
        var remainTime = m_studyRemainTime - (now - m_studyRemainSyncNetTime);
        remainTime = remainTime < 0 ? 0 : remainTime;
        return remainTime;
    }

    public void SetTaskRemainTime(long value)
    {
        m_taskRemainTime = value;
        m_taskRemainSyncNetTime = TimeUtil.Seconds2Ms(Time.unscaledTime);
    }

    public long GetTaskRemainTime()
    {
        var now = TimeUtil.Seconds2Ms(Time.unscaledTime);
        // Same calculation as GetStudyRemainTime, using the task pair of fields.
        var remainTime = m_taskRemainTime - (now - m_taskRemainSyncNetTime);
        remainTime = remainTime < 0 ? 0 : remainTime;
        return remainTime;
    }
}
