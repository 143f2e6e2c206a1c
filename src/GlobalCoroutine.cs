/*
 * Lets code outside MonoBehaviours start and stop coroutines on one shared host; stopping ignores
 * null handles.
 */
using UnityEngine;
using System.Collections;
public class GlobalCoroutine : GlobalMonoSingleton<GlobalCoroutine>
{
    public Coroutine PlayCoroutine(IEnumerator ie)
    {
        return StartCoroutine(ie);
    }

    public void KillCoroutine(Coroutine ie)
    {
        if (ie == null)
        {
            return;
        }
        StopCoroutine(ie);
    }
}
