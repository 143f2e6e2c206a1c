using System;
using UnityEngine;

/// <summary>
/// Component helpers for callers that hold a Type rather than a generic argument.
/// </summary>
public static class XLuaHelper
{
    public static Component AddMissingComponent(GameObject go, Type type)
    {
        Component com = go.GetComponent(type);
        if (com == null)
            com = go.AddComponent(type);
        return com;
    }
}
