// Stand-in for the Bugly crash-report agent: no report leaves the machine, the agent keeps what it is sent.
using System;
using System.Collections.Generic;

public static class BuglyAgent
{
    public static bool DebugMode { get; private set; }
    public static string AppId { get; private set; }
    public static bool ExceptionHandlerEnabled { get; private set; }
    public static string UserId { get; private set; }
    // One line a report: name, message and stack trace.
    public static readonly List<string> Reports = new List<string>();

    public static void ConfigDebugMode(bool enable)
    {
        DebugMode = enable;
    }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    public static void EnableExceptionHandler()
    {
        ExceptionHandlerEnabled = true;
    }

    public static void SetUserId(string userId)
    {
        UserId = userId;
    }

    public static void ReportException(Exception e, string message)
    {
        ReportException(e.GetType().Name, message + " " + e.Message, e.StackTrace);
    }

    public static void ReportException(string name, string message, string stackTrace)
    {
        Reports.Add(name + ": " + message + "\n" + stackTrace);
    }
}
