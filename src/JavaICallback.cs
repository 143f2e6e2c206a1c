/*
 * Forwards each Java onCallback(string) call on that interface to the given C# action, ignoring
 * calls when the action is null.
 */
using System;
using UnityEngine;

public class JavaICallback: AndroidJavaProxy
{

    Action<string> m_callback;

    public JavaICallback(Action<string> callback) : base("com.pelsalia.callback.ICallback")
    {
        m_callback = callback;
    }

    public void onCallback(string data)
    {
        if (m_callback != null)
        {
            m_callback(data);
        }
    }
}
