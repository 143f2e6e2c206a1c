/*
 * Keeps the names of the last MAX_BUF network commands sent or received, recorded through
 * NetManager events hooked in the static constructor. The recent history can then be printed as
 * text.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using CSProto;

public class PlayerStack
{
    public const int MAX_BUF = 20;          // 最多保留20条操作记录
    static Queue<string> m_queue = new Queue<string>();

    static PlayerStack()
    {
        GlobalMonoSingleton<NetManager>.Instance.OnSendPkg += OnSendPkg;
        GlobalMonoSingleton<NetManager>.Instance.OnRcvPkg += OnRcvPkg;
    }

    public static void Init()
    {

    }

    static void OnSendPkg(int cmd)
    {
        // The command number is cast to the message enum so the log shows its name.
        Add(string.Format("cmd = {0}", (C2S_Msg)cmd));
    }

    static void OnRcvPkg(int cmd)
    {
        Add(string.Format("cmd = {0}", (S2C_Msg)cmd));
    }

    public static void Add(string msg)
    {
        if (m_queue.Count >= MAX_BUF)
        {
            m_queue.Dequeue();
        }
        m_queue.Enqueue(msg);
    }

    public new static string ToString()
    {
        StringBuilder builder = new StringBuilder();
        foreach (string msg in m_queue)
        {
            // Each entry is preceded by a newline; an empty queue gives an empty string.
            builder.Append(Environment.NewLine);
            builder.Append(msg);
        }
        
        return builder.ToString();
    }
}
