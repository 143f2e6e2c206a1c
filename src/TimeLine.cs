/*
 * Reads the current network timestamp from TimeManager and passes it to an overload that opens and
 * closes a TimeLine timing section, logging any exception instead of throwing.
 */
using System;
using UnityEngine;

public class TimeLine
{
    public static void Requst()
    {
        long curTimestamp = GlobalMonoSingleton<TimeManager>.Instance.GetCurNetTimestamp();
        Requst(curTimestamp);
    }

    private static void Requst(long curTimestamp)
    {
        try
        {
            CodeRunningTime.Begin("TimeLine");
            CodeRunningTime.End();
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.Message + e.StackTrace);
        }
    }
}
