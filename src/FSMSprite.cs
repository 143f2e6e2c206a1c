/*
 * Wraps the sprite state machine so that a refused state change can be retried on later frames. At
 * most one pending retry coroutine is kept in m_trySetState, and a forced SetState cancels it.
 */
using System.Collections;
using UnityEngine;
using XLua;

[Hotfix]
public class FSMSprite : FSMSystem<SpriteAct>
{
    public const int TryCount = 600;
    private Coroutine m_trySetState;

    /// <summary>
    /// Any earlier pending retry is cancelled first, so the latest request wins.
    /// </summary>
    public Coroutine TrySetState(SpriteAct act, Hashtable param = null)
    {
        if (m_trySetState != null)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_trySetState);
            m_trySetState = null;
        }

        m_trySetState = GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(TrySetStateCoroutine(act, param));
        return m_trySetState;
    }

    /// <summary>
    /// With TryCount at 600, this calls SetState at most 601 times, yielding between attempts and
    /// stopping early on success.
    /// </summary>
    IEnumerator TrySetStateCoroutine(SpriteAct act, Hashtable param)
    {
        int tryCount = TryCount;
        while (!SetState(act, param)
            && tryCount > 0)
        {
            --tryCount;
            yield return null;
        }
    }

    public override bool SetState(SpriteAct state, Hashtable param = null, bool force = false)
    {
        if (force && m_trySetState != null)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.KillCoroutine(m_trySetState);
            m_trySetState = null;
        }

        return base.SetState(state, param, force);
    }
}
