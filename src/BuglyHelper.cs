/*
 * Wraps the crash-reporting agent: it configures and starts the agent, sets the user ID and
 * forwards exceptions.
 */
using System;

/// <summary>
/// A marker attribute with no members; AppConfig.versionName carries it.
/// </summary>
public class ReadOnlyAttribute : UnityEngine.PropertyAttribute { }

public class BuglyHelper
{
    public const string AppID = "YOUR_BUGLY_APP_ID";

    public static void Init()
    {
        if (Singleton<AppConfig>.Instance.isRelease)
        {
            BuglyAgent.ConfigDebugMode(false);
        }
        else
        {
            BuglyAgent.ConfigDebugMode(true);
        }
        BuglyAgent.InitWithAppId(AppID);
        BuglyAgent.EnableExceptionHandler();
        // PlayerStack.Init has an empty body, but calling it runs PlayerStack's static
        // constructor, which hooks the network send and receive events.
        PlayerStack.Init();
    }

    /// <summary>
    /// 设置角色ID
    /// </summary>
    public static void SetUserID(int userID)
    {
        BuglyAgent.SetUserId(userID.ToString());
    }

    public static void PostBug(Exception ex,string message)
    {
        BuglyAgent.ReportException(ex, message);
    }

    public static void PostBug(string name, string message, string stackTrace)
    {
        BuglyAgent.ReportException(name,message, stackTrace);
    }

    /// <summary>
    /// Only writes the error to the Unity log; nothing is sent to the reporter.
    /// </summary>
    public static void PostBugAttackedStack(string err)
    {
        UnityEngine.Debug.LogError(err);
    }
}
