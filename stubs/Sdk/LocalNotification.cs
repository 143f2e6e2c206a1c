// Stand-in for the LocalNotification plug-in: nothing is shown, the notices scheduled are kept until cancelled.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
    public class Notice
    {
        public int id;
        public DateTime fireTime;
        public string title;
        public string message;
    }

    public static readonly Dictionary<int, Notice> Scheduled = new Dictionary<int, Notice>();

    public static int SendNotification(int id, long delayMs, string title, string message, Color32 bgColor,
        bool sound, bool vibrate, bool lights, string bigIcon, string soundName, string channel)
    {
        // Only id, delay, title and message are kept; the styling arguments are ignored.
        Scheduled[id] = new Notice { id = id, fireTime = DateTime.Now.AddMilliseconds(delayMs), title = title, message = message };
        return id;
    }

    public static void CancelNotification(int id)
    {
        Scheduled.Remove(id);
    }
}
