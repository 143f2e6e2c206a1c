// Stand-in for NGUI's NGUITools: the helpers the game calls.
using UnityEngine;

public static class NGUITools
{
    public static T AddMissingComponent<T>(GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        return comp;
    }
}
