/*
 * Fetches a URL with WWW, optionally POSTing UTF-8 text, retrying up to three times while a
 * 30-second timer runs alongside. Whichever coroutine finishes first calls RequestOver, which
 * stops both and invokes the callback once with data and error. A new Request stops any running
 * pair but replaces the callback, so the earlier caller gets no answer.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;

public class HttpRequest
{
    public const int MaxTryQuest = 3;
    public const int MaxWaitTime = 30;

    private Coroutine m_requestCoroutine;
    private Coroutine m_waitCoroutine;
    private Action<string, string> m_onCallback; // data err
    /// <summary>
    /// Non-null only while a download is in flight; IsDone reads it.
    /// </summary>
    private WWW m_www;

    public void Request(string url, System.Action<string, string> onCallback)
    {
        m_onCallback = onCallback;
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_requestCoroutine);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_waitCoroutine);
        m_requestCoroutine = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestCoroutine(url));
        m_waitCoroutine = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(WaitCoroutine());
    }

    public void Request(string url, string data, System.Action<string, string> onCallback)
    {
        m_onCallback = onCallback;

        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_requestCoroutine);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_waitCoroutine);
        m_requestCoroutine = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestCoroutine(url, data));
        m_waitCoroutine = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(WaitCoroutine());
    }

    /// <summary>
    /// One timer covers all retries together, not each attempt.
    /// </summary>
    private IEnumerator WaitCoroutine()
    {
        yield return new WaitForSeconds(MaxWaitTime);
        Debug.LogFormat("[HttpRequest]WaitCoroutine out of time");

        RequestOver(string.Empty, "请求超时!");
    }

    private IEnumerator RequestCoroutine(string url, string postData = null)
    {
        // E.g. fail, fail, succeed: the third pass breaks out with the text; three failures leave
        // the loop with the last error.
        int tryCount = MaxTryQuest;
        string result = string.Empty;
        string error = string.Empty;
        while (tryCount > 0)
        {
            tryCount--;
            if(string.IsNullOrEmpty(postData))
                m_www = new WWW(url);
            else
                m_www = new WWW(url,Encoding.UTF8.GetBytes(postData));

            yield return m_www;
            result = m_www.text;
            error = m_www.error;
            m_www.Dispose();
            m_www = null;
            if (!string.IsNullOrEmpty(error))
            {
                string log = "[HttpRequest]RequestCoroutine url:" + url + ",  www err" + error;
                // The raw error stays in the log; the callback gets localized label 457 instead.
                error = LanguageModel.GetLabel(457);
                if (tryCount == 0)
                {
                    Debug.LogError(log);
                }
                else
                {
                    Debug.Log(log + " try count:" + tryCount);
                }
            }
            else
            {
                break;
            }
        }
        RequestOver(result, error);
    }

    private void RequestOver(string data, string err)
    {


        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_requestCoroutine);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_waitCoroutine);
        m_requestCoroutine = null;
        m_waitCoroutine= null;

        // Cleared after the call so a later RequestOver cannot answer twice.
        if (m_onCallback != null)
        {
            m_onCallback(data, err);
            m_onCallback = null;
        }
    }

    public bool IsDone()
    {
        return m_www == null || m_www.isDone;
    }
}
