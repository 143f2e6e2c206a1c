/*
 * Lets Lua wait on a value and then run a callback, using a wrapper coroutine on the shared
 * GlobalCoroutine runner.
 */
using System;
using System.Collections;

[XLua.ReflectionUse]
public class XLuaCoroutineRunner
{
    public static void YieldAndCallback(object toYield, Action callback)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(CoBody(toYield, callback));
    }

    static IEnumerator CoBody(object toYield, Action callback)
    {
        // An enumerator is started as its own coroutine and awaited until it completes; any other
        // value is yielded directly.
        if (toYield is System.Collections.IEnumerator)
        {
            yield return GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine((System.Collections.IEnumerator)toYield);
        }
        else
        {
            yield return toYield;
        }

        callback();
    }
    public static void StopAllCoroutine()
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.StopAllCoroutines();
    }
}
