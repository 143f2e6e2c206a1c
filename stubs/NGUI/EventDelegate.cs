// Stand-in for NGUI's EventDelegate: a callback, or a method named on a target component, run in lists.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;

    Callback mCachedCallback;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        mCachedCallback = call;
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public MonoBehaviour target
    {
        get { return mTarget; }
    }

    public string methodName
    {
        get { return mMethodName; }
    }

    public bool Execute()
    {
        if (mCachedCallback != null)
        {
            mCachedCallback();
            return true;
        }
        if (mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            // This stub looks up only a parameterless method, so a method that takes arguments
            // makes Execute return false, unlike NGUI, which can pass set parameters.
            MethodInfo method = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(mTarget, null);
                return true;
            }
        }
        return false;
    }

    // A callback may change the list while it runs (e.g. clear it): the count is read at each step.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        for (int i = 0; i < list.Count; ++i)
        {
            EventDelegate del = list[i];
            if (del != null)
            {
                del.Execute();
            }
        }
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        // A null list throws here, where NGUI's Set returns null.
        list.Clear();
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }
}
