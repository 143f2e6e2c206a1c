/*
 * Runs a popup whose behavior lives in a Lua script asset. Each lifecycle and per-frame override
 * runs the base popup logic first, then forwards the same call to an XLuaUIWraper. The wrapper is
 * created and loaded in Init, so any call made before Init does nothing, and calls that return a
 * value give default. The other public methods let C# code invoke named Lua actions or functions
 * through the same wrapper.
 */
using System.Collections;
using UnityEngine;

public class XLuaPopUIBase : PopUIBase
{
    public const string PopUILuaPath = "Script/PopUI/";    
    /// <summary>
    /// Script asset whose text and name Reload hands to the wrapper; it must be assigned before
    /// Init runs.
    /// </summary>
    public TextAsset luaScript;
    /// <summary>
    /// Null until Init runs; every forwarding method checks it, so calls made earlier are skipped.
    /// </summary>
    protected XLuaUIWraper m_luaWraper;

    public override void Init()
    {
        base.Init();
        // A fresh wrapper is built on each Init, before Reload, because Reload uses it without a
        // null check.
        m_luaWraper = new XLuaUIWraper();
        Reload();
    }

    public override void UnInit()
    {
        // Base teardown runs before the Lua side; the wrapper reference is kept afterwards, so
        // later calls still reach it.
        base.UnInit();
        if (m_luaWraper != null)
        {
            m_luaWraper.UnInit();
        }
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        if (m_luaWraper != null)
        {
            m_luaWraper.Open(param);
        }
    }

    public override void Close()
    {
        base.Close();
        if (m_luaWraper != null)
        {
            m_luaWraper.Close();
        }
    }

    public override void Refresh()
    {
        base.Refresh();        
        if (m_luaWraper != null)
        {
            m_luaWraper.Refresh();
        }
    }

    protected override void Update()
    {
        base.Update();
        if (m_luaWraper != null)
        {
            m_luaWraper.Update();
        }
    }

    protected override void FixedUpdate()
    {
        base.FixedUpdate();
        if (m_luaWraper != null)
        {
            m_luaWraper.FixedUpdate();
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();
        if (m_luaWraper != null)
        {
            m_luaWraper.LateUpdate();
        }
    }

    /// <summary>
    /// Unlike the other overrides, this skips the base version and sends actions only to the Lua
    /// wrapper.
    /// </summary>
    public override void ActionExcute(string action, Hashtable param)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ActionExcute(action, param);
        }        
    }

    /// <summary>
    /// Initializes the wrapper again from the current script asset, with this popup as owner; the
    /// wrapper must already exist.
    /// </summary>
    public void Reload()
    {        
        m_luaWraper.Init(luaScript.text,luaScript.name, this);
    }

    /// <summary>
    /// The variable arguments reach the wrapper as one object[]; for example, CallLua("x", 1, "a")
    /// passes a two-element array.
    /// </summary>
    public void CallLua(string action, params object[] param)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ExcuteLuaAction<object[]>(action, param);
        }
    }

    public void ExcuteLuaAction(string action, Hashtable param)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ExcuteLuaAction(action, param);
        }
    }

    /// <summary>
    /// Gives default(T), such as null for reference types or 0 for int, when no wrapper exists yet.
    /// </summary>
    public T GetLua<T>(string action)
    {
        if (m_luaWraper != null)
        {
            return m_luaWraper.GetLua<T>(action);
        }
        return default(T);
    }

    public void ExcuteLuaAction<T>(string action, T t)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ExcuteLuaAction<T>(action, t);
        }
    }

    public void ExcuteLuaAction<T,K>(string action, T t, K k)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ExcuteLuaAction<T, K>(action, t, k);
        }
    }

    public void ExcuteLuaAction<T, K, U>(string action, T t, K k, U u)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ExcuteLuaAction<T, K, U>(action, t, k, u);
        }
    }

    /// <summary>
    /// F is the return type and comes first; the remaining type parameters follow the argument
    /// order.
    /// </summary>
    public F ExcuteLuaFunc<F, T>(string func, T t)
    {
        if (m_luaWraper != null)
        {
            return m_luaWraper.ExcuteLuaFunc<F, T>(func, t);
        }
        return default(F);
    }

    public F ExcuteLuaFunc<F, T, U>(string func, T t, U u)
    {
        if (m_luaWraper != null)
        {
            return m_luaWraper.ExcuteLuaFunc<F, T, U>(func, t, u);
        }
        return default(F);
    }

    public F ExcuteLuaFunc<F, T, U,K>(string func, T t, U u,K k)
    {
        if (m_luaWraper != null)
        {
            return m_luaWraper.ExcuteLuaFunc<F, T, U, K>(func, t, u, k);
        }
        return default(F);
    }
}
