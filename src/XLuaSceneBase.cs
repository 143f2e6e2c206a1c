/*
 * Runs a scene whose behavior lives in a Lua script asset. It mirrors the popup version: each
 * lifecycle and per-frame override calls the base scene first and then the XLuaUIWraper. The
 * wrapper only exists after Init, so earlier calls are skipped and value-returning calls give
 * default. Helper methods expose named Lua actions and functions to C# callers.
 */
using System.Collections;
using UnityEngine;

public class XLuaSceneBase : SceneBase
{
    public const string SceneLuaPath = "Script/Scene/";
    /// <summary>
    /// Its text and name are passed to the wrapper by Reload, so it has to be set before Init.
    /// </summary>
    public TextAsset luaScript;
    /// <summary>
    /// Stays null until Init; the null checks below make calls before Init do nothing.
    /// </summary>
    protected XLuaUIWraper m_luaWraper;

    public override void Init()
    {
        base.Init();
        // Created before Reload, because Reload uses the wrapper directly.
        m_luaWraper = new XLuaUIWraper();
        Reload();
    }

    public override void UnInit()
    {
        base.UnInit();
        if (m_luaWraper != null)
        {
            m_luaWraper.UnInit();
        }
    }

    public override void Open()
    {
        // Scenes open without parameters, so the wrapper's Open gets none either.
        base.Open();        
        if (m_luaWraper != null)
        {
            m_luaWraper.Open();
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
    /// The base implementation is not called; the action is handled only by the Lua wrapper.
    /// </summary>
    public override void ActionExcute(string action, Hashtable param)
    {
        if (m_luaWraper != null)
        {
            m_luaWraper.ActionExcute(action, param);
        }        
    }

    /// <summary>
    /// Initializes the wrapper from luaScript with this scene as owner; it needs Init to have
    /// created the wrapper first.
    /// </summary>
    public void Reload()
    {        
        m_luaWraper.Init(luaScript.text,luaScript.name, this);
    }

    /// <summary>
    /// All extra arguments are packed into a single object[] argument for the Lua action.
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
    /// Returns default(T) when the wrapper is missing, which callers cannot tell apart from a real
    /// default value.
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
    /// The first type parameter, F, is the result type; the rest describe the arguments in order.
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
