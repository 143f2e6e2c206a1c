/*
 * Writes informational messages to Unity's console through Debug.Log.
 */
using UnityEngine;

public class Log
{
    public static void Info(string msg)
    {
        Debug.Log(msg);
    }
}
