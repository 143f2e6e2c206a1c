/*
 * Static time helpers that read the current time as Unix milliseconds or Unity unscaled
 * milliseconds, convert between milliseconds, seconds, minutes, hours and days, convert
 * Unix-millisecond timestamps to local DateTime and back, and format times as strings.
 * Timestamp2DateTime and DateTime2Timestamp measure from the epoch field `orgin` shifted into the
 * local time zone, so they invert each other. ToZeroTimestamp, Timestamp2IntDate and
 * ParseTimeTimestamp build on Timestamp2DateTime.
 */
using System;
using XLua;

[Hotfix]
public static class TimeUtil
{
    /// <summary>
    /// 时间戳起始时间
    /// </summary>
    private static DateTime orgin = new DateTime(1970, 1, 1, 0, 0, 0, 0);

    /// <summary>
    /// 获取当前时间戳 毫秒
    /// </summary>
    /// <returns>当前时间戳</returns>
    public static long GetLocalCurrentTimeStamp()
    {
        // Subtraction ignores DateTime.Kind, so this gives the elapsed time since the epoch in
        // UTC.
        TimeSpan ts = DateTime.UtcNow - orgin;
        // Convert.ToInt64 rounds the fractional milliseconds to the nearest value instead of
        // truncating.
        return Convert.ToInt64(ts.TotalMilliseconds);
    }

    public static int GetGameTimeStamp()
    {
        // unscaledTime counts seconds since startup and ignores timeScale. The int cast truncates,
        // and an int holds only about 24.8 days of milliseconds.
        return (int)(UnityEngine.Time.unscaledTime * 1000);
    }

    /// <summary>
    /// 分钟转毫秒
    /// </summary>
    public static long Min2Ms(int miniTime)
    {
        // Widening to long before multiplying keeps large inputs from overflowing int, e.g. 40000
        // minutes gives 2,400,000,000 ms.
        return (long)miniTime * 60 * 1000;
    }

    /// <summary>
    /// 毫秒转分钟
    /// </summary>
    public static float Ms2Min(long msTime)
    {
        // Float division keeps fractions, e.g. 90000 ms gives 1.5 minutes.
        return msTime / 1000f / 60f;
    }

    /// <summary>
    /// 毫秒转秒
    /// </summary>
    public static float Ms2Seconds(long ms)
    {
        return ms / 1000f;
    }

    /// <summary>
    /// 秒转毫秒
    /// </summary>
    public static long Seconds2Ms(int seconds)
    {
        return (long)seconds * 1000;
    }

    public static long Seconds2Ms(float seconds)
    {
        // The cast truncates toward zero, e.g. 2.5 s gives 2500 ms.
        return (long)(seconds * 1000);
    }

    /// <summary>
    /// 毫秒转天
    /// </summary>
    public static float Ms2Day(long ms)
    {
        return ms / 1000f / 60 / 60 / 24;
    }

    /// <summary>
    /// 天转毫秒
    /// </summary>
    public static long Day2Ms(int day)
    {
        // The cast comes first because 30 days is 2,592,000,000 ms, which is above int.MaxValue.
        return (long)day * 24 * 60 * 60 * 1000;
    }

    /// <summary>
    /// 毫秒转小时
    /// </summary>
    public static float Ms2Hours(long ms)
    {
        return ms / 1000f / 60 / 60;
    }

    /// <summary>
    /// 分钟转小时
    /// </summary>
    public static float Min2Hours(long min)
    {
        return min / 60f;
    }

    /// <summary>
    /// 小时转分钟
    /// </summary>
    public static int Hours2Min(int hours)
    {
        return hours * 60;
    }

    /// <summary>
    /// 小时转毫秒
    /// </summary>
    public static long Hours2Ms(int hours)
    {
        // The hours are multiplied as an int and widened only in Min2Ms, e.g. 2 hours gives 120
        // minutes and then 7,200,000 ms.
        int timer = Hours2Min(hours);
        return Min2Ms(timer);
    }

    /// <summary>
    /// 时间戳转天为单位的时间戳
    /// </summary>
    public static int Timestamp2IntDate(long timestamp)
    {
        DateTime date = Timestamp2DateTime(timestamp);
        // The local date is split into its parts and packed as year*10000 + month*100 + day, which
        // gives a sortable eight-digit day number.
        string[] s = date.ToString("yyyy:MM:dd").Split(':');
        int year = int.Parse(s[0]);
        int month = int.Parse(s[1]);
        int day = int.Parse(s[2]);
        return year * 10000 + month * 100 + day;
    }

    /// <summary>
    /// 获取当前本机日期时间
    /// </summary>
    public static string GetNowTimeString()
    {
        DateTime now = DateTime.Now;
        return now.ToString("yyyy:MM:dd:HH:mm:ss");
    }

    /// <summary>
    /// DateTime时间格式转换为Unix时间戳格式
    /// </summary>
    /// <param name="dateTime"> DateTime时间格式</param>
    /// <returns>Unix时间戳格式</returns>
    public static long DateTime2Timestamp(DateTime dateTime)
    {
        // The epoch is shifted to local time, so dateTime is read as a local time.
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(orgin);
        TimeSpan time = dateTime - startTime;
        long timeStamp = (long)time.TotalMilliseconds;
        return timeStamp;
    }

    /// <summary>
    /// 时间戳转换为DateTime时间
    /// </summary>
    public static DateTime Timestamp2DateTime(long timeStamp)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(orgin);
        // Appending "0000" multiplies by 10,000, which turns milliseconds into 100-nanosecond
        // ticks, e.g. 1500 becomes 15,000,000 ticks, or 1.5 s.
        long lTime = long.Parse(timeStamp + "0000");
        TimeSpan timeSpan = new TimeSpan(lTime);
        DateTime dateTime = startTime.Add(timeSpan);
        return dateTime;
    }

    /// <summary>
    /// 传入时间戳获取该时间当天0点的时间戳
    /// </summary>
    public static long ToZeroTimestamp(long timeStamp)
    {
        DateTime time = Timestamp2DateTime(timeStamp);
        // This keeps only the local date, giving midnight, which DateTime2Timestamp then turns
        // back into milliseconds.
        DateTime zeroTime = new DateTime(time.Year, time.Month, time.Day);
        return DateTime2Timestamp(zeroTime);
    }

    /// <summary>
    /// 时间格式转换
    /// </summary>
    public static DateTime ParseTime(string dateTime)
    {
        // Mapping "-", space and ":" to one separator lets "yyyy-MM-dd HH:mm:ss" split into six
        // parts. Fewer parts throw an index error, and doubled separators give empty parts that
        // make int.Parse throw.
        dateTime = dateTime.Replace("-", "|");
        dateTime = dateTime.Replace(" ", "|");
        dateTime = dateTime.Replace(":", "|");
        string[] s = dateTime.Split('|');
        int year = int.Parse(s[0]);
        int month = int.Parse(s[1]);
        int day = int.Parse(s[2]);
        int hour = int.Parse(s[3]);
        int minute = int.Parse(s[4]);
        int second = int.Parse(s[5]);
        return new DateTime(year, month, day, hour, minute, second);
    }

    /// <summary>
    /// 时间转换，将'秒'为单位，装换为00：00：00格式的时间
    /// </summary>
    public static string ParseTimeSecond(int secondCount)
    {
        int i = secondCount;
        // For example, 3725 gives h=1, leaves 125, then m=2 and s=5, which formats as "01:02:05".
        // Hours do not wrap at 24.
        int h = i / 3600;
        i = i % 3600;
        int m = i / 60;
        int s = i % 60;
        return h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
    }

    /// <summary>
    /// 时间转换，将'毫秒'为单位，装换为00：00：00格式的时间
    /// </summary>
    public static string ParseTimeMS(long ms)
    {
        // Sub-second milliseconds are dropped before formatting.
        int second = (int) (ms / 1000);
        return ParseTimeSecond(second);
    }

    /// <summary>
    /// 将时间戳装换为时间格式(小时:分钟:秒)
    /// </summary>
    public static string ParseTimeTimestamp(long timestamp)
    {
        DateTime time = Timestamp2DateTime(timestamp);
        // HH formats the local hour on a 24-hour clock.
        return time.ToString("HH:mm:ss");
    }
}
