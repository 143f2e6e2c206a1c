/*
 * Provides a network-aligned clock in milliseconds by sampling a remote timestamp once and
 * advancing it with Unity's unscaled time, which ignores the time scale. SnapshotTime picks one of
 * the registered time sources at random and polls it each frame until it is done. On success it
 * stores the timestamp together with the game time at which it was taken. Until a snapshot
 * succeeds, reads fall back to the local clock and start a new sync. QuestMyselfTime is one such
 * source: it requests a server endpoint and parses the response body as a number.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#region QuestTime

public class TimeManager : GlobalMonoSingleton<TimeManager>
{
    /// <summary>
    /// The value -1 marks a clock that has not been sampled, and both fields are set together only
    /// after a successful request.
    /// </summary>
    private long m_lastQuestNetTimestamp;
    private float m_lastQuestNetGameTime;

    private List<IQuestTime> m_questTimeList;

    public TimeManager()
    {
        m_lastQuestNetTimestamp = -1;
        m_lastQuestNetGameTime = -1;
    }

    protected override void Init()
    {
        base.Init();

        m_questTimeList = new List<IQuestTime>
        {
            new QuestMyselfTime(),
            new QuestTBTime(),
            new QuestSNTime()
        };
    }

    /// <summary>
    /// 获取现在精确到毫秒的时间戳，utc0时区
    /// </summary>
    /// <returns></returns>
    public long GetCurNetTimestamp()
    {
        //最后一次网络标准时间戳不为-1，并且记录时的游戏时间不为-1，都初始化过才可以计算
        if (m_lastQuestNetTimestamp != -1 && m_lastQuestNetGameTime != -1)
        {
            // Elapsed seconds since the snapshot are turned into milliseconds. For example, a
            // snapshot of 5000000 taken at unscaledTime 10.0 and read at 12.5 gives 5000000 + 2500
            // = 5002500.
            var pass = (long)((UnityEngine.Time.unscaledTime - m_lastQuestNetGameTime) * 1000);
            return m_lastQuestNetTimestamp + pass;
        }

        SnapshotTime();                                                                     //报错后尝试对齐并发起网络同步
        UnityEngine.Debug.LogError("[TimeManager]GetCurNetTimestamp 时间没有初始化，使用本地时间!!!");
        // Every read made before the first successful snapshot starts another request, so several
        // requests can be in flight at once.
        return TimeUtil.GetLocalCurrentTimeStamp();
    }

    /// <summary>
    /// 获取现在精确到毫秒的时间戳，utc0时区 0点的时间戳
    /// </summary>
    /// <returns></returns>
    public long GetCurNetZeroTimestamp()
    {
        var timestamp = GetCurNetTimestamp();
        return TimeUtil.ToZeroTimestamp(timestamp);
    }

    public void SnapshotTime(System.Action<string> onComplete = null)
    {
        QuestNetTime((timestamp, err) =>
        {
            // A failed request leaves any earlier snapshot intact, and the error still reaches
            // onComplete.
            if (string.IsNullOrEmpty(err))
            {
                m_lastQuestNetTimestamp = timestamp;
                m_lastQuestNetGameTime = UnityEngine.Time.unscaledTime;
            }
            
            if (onComplete != null) onComplete(err);
        });
    }

    private UnityEngine.Coroutine QuestNetTime(Action<long, string> onCallbck)
    {
        return StartCoroutine(QuestNetTimeCoroutine(onCallbck));
    }

    private IEnumerator QuestNetTimeCoroutine(Action<long, string> onCallbck)
    {
        var rltTimes = (long)0;
        var rltErr = string.Empty;

        // Only one source is tried per sync, and no other source is tried after an error.
        var questIndex = RandomUtil.RandomInt(0, m_questTimeList.Count);
        var quest = m_questTimeList[questIndex];
        quest.QuestTime((timestamp, err) =>
        {
            rltTimes = timestamp;
            rltErr = err;
        });

        // Completion is detected by polling isDone rather than by the callback, so the source must
        // set isDone for this coroutine to finish.
        while (!quest.isDone)
        {
            yield return new UnityEngine.WaitForEndOfFrame();
        }
        
        if (onCallbck != null) onCallbck(rltTimes, rltErr);
    }

    public void TestTimestamp(IQuestTime quest)
    {
        // The logged pass value is the local round-trip time in milliseconds around the request.
        var start = TimeUtil.GetLocalCurrentTimeStamp();
        quest.QuestTime((timestamp, err) =>
        {
            var end = TimeUtil.GetLocalCurrentTimeStamp();

            if (!string.IsNullOrEmpty(err))
            {
                UnityEngine.Debug.LogErrorFormat("err:{0} pass:{1}", err, (end - start));
                return;
            }
            
            UnityEngine.Debug.LogFormat("timestamp:{0} date:{1} pass:{2}", timestamp, TimeUtil.Timestamp2DateTime(timestamp), (end - start));
        });
    }

    public void TestMyselfTimestamp()
    {
        var quest = new QuestMyselfTime();
        TestTimestamp(quest);
    }

    public void TestQQTimestamp()
    {
        var quest = new QuestQQTime();
        TestTimestamp(quest);
    }

    public void TestTBTimestamp()
    {
        var quest = new QuestTBTime();
        TestTimestamp(quest);
    }

    public void TestSNTimestamp()
    {
        var quest = new QuestSNTime();
        TestTimestamp(quest);
    }
}

/// <summary>
/// A time source that asks a game server and treats the response body as a whole-number timestamp.
/// </summary>
public class QuestMyselfTime : HttpRequest, IQuestTime
{
    public const string SvrUrl = "http://time.example:9327/game/time";

    private bool m_isDone;
    public bool isDone { get { return m_isDone; } protected set { m_isDone = value; } }

    private string m_data;
    public string data { get { return m_data; } protected set { m_data = value; } }

    private string m_err;
    public string err { get { return m_err; } protected set { m_err = value; } }

    public void QuestTime(Action<long, string> onCallback)
    {
        QuestMyselfSvrTime(onCallback);
    }

    public void QuestMyselfSvrTime(Action<long, string> onCallback)
    {
        // Reset before each request, so a poller waits for this response instead of seeing the
        // previous one.
        m_isDone = false;
        Request(SvrUrl, (data, err) =>
        {
            // The callback runs in the same step right after this, so a poller that later sees
            // isDone already has the result.
            m_isDone = true;
            this.data = data;
            this.err = err;

            long timestamp;
            if (string.IsNullOrEmpty(err) && long.TryParse(data, out timestamp))
            {
                onCallback(timestamp, err);
            }
            else
            {
                // A body that does not parse, with no transport error, reports 0 with the error
                // invalid time data. A transport error is passed on unchanged.
                onCallback(0, string.IsNullOrEmpty(err) ? "invalid time data" : err);
            }
        });
    }
}
#endregion
