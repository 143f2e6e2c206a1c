/*
 * Binds a Lua script to a UIBase. Init runs the script in its own environment table and caches the
 * script's lifecycle functions as delegates; the public methods then forward UI lifecycle calls to
 * them and do nothing when a function is absent. Other Lua functions can be looked up by name and
 * called with up to three arguments, with or without a return value. UnInit must come last: it
 * runs the Lua UnInit, drops the cached delegates and disposes the environment.
 */
using System;
using UnityEngine;

public class XLuaUIWraper
{
    /// <summary>
    /// This delegate and luaOpen are both bound to the same Lua Open function; this one passes the
    /// argument array and the other passes nothing.
    /// </summary>
    private System.Action<object[]> luaOpenParam;
    private System.Action luaOpen;
    private System.Action luaClose;
    private System.Action luaUnInit;
    private System.Action luaRefresh;
    private System.Action luaUpdate;
    private System.Action luaFixedUpdate;
    private System.Action luaLateUpdate;
    /// <summary>
    /// Per-script Lua environment; it is null until Init runs with a non-empty script, and null
    /// again after UnInit.
    /// </summary>
    protected XLua.LuaTable scriptEnv;
    protected UIBase m_uiBase;
    //-------define end-----------------
    protected XLua.LuaEnv luaEnv
    {
        get
        {
            return GlobalMonoSingleton<XLuaManager>.Instance.GetLuaEnv();
        }
    }

    public void Init(string luaString, string luaName,UIBase uibase)
    {
        try
        {
            // An empty script leaves every delegate null, so all lifecycle forwards become no-ops.
            if (string.IsNullOrEmpty(luaString))
                return;

            m_uiBase = uibase;
            scriptEnv = luaEnv.NewTable();
            
            // Reads of names missing from scriptEnv fall through to the global table via __index,
            // while the script's own top-level assignments stay in scriptEnv because there is no
            // __newindex.
            XLua.LuaTable meta = luaEnv.NewTable();
            meta.Set("__index", luaEnv.Global);
            scriptEnv.SetMetaTable(meta);
            // Releases only the C# handle; the metatable stays attached to scriptEnv.
            meta.Dispose();

            // Set before DoString so the script's top-level code can already refer to self.
            scriptEnv.Set("self", m_uiBase);
            luaEnv.DoString(luaString, luaName, scriptEnv);

            System.Action initLua = scriptEnv.Get<System.Action>("Init");

            // A function the script does not define leaves its delegate null.
            scriptEnv.Get("Open", out luaOpen);
            scriptEnv.Get("Open", out luaOpenParam);
            scriptEnv.Get("Close", out luaClose);
            scriptEnv.Get("Refresh", out luaRefresh);
            scriptEnv.Get("UnInit", out luaUnInit);
            scriptEnv.Get("Update", out luaUpdate);
            scriptEnv.Get("FixedUpdate", out luaFixedUpdate);
            scriptEnv.Get("LateUpdate", out luaLateUpdate);

            // The script's Init runs last, after every lifecycle delegate is cached.
            if (initLua != null)
                initLua();
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    public void Open()
    {
        if (luaOpen != null)
            luaOpen();
    }

    /// <summary>
    /// Passes the array as a single argument, so Open(1, "a") hands the Lua Open one array holding
    /// 1 and "a".
    /// </summary>
    public void Open(params object[] param)
    {
        if (luaOpenParam != null)
            luaOpenParam(param);
    }

    public  void Close()
    {
        if (luaClose != null)
            luaClose();
    }

    public  void Refresh()
    {
        if (luaRefresh != null)
            luaRefresh();
    }

    public  void Update()
    {
        if (luaUpdate != null)
            luaUpdate();
    }

    public void FixedUpdate()
    {
        if (luaFixedUpdate != null)
            luaFixedUpdate();
    }

    public void LateUpdate()
    {
        if (luaLateUpdate != null)
            luaLateUpdate();
    }

    public void UnInit()
    {
        if(luaUnInit != null)
            luaUnInit();

        // Cleared after the Lua UnInit runs, so later lifecycle calls do nothing instead of
        // reaching a disposed environment.
        luaOpenParam = null;
        luaOpen = null;
        luaClose = null;
        luaUnInit = null;
        luaRefresh = null;
        luaUpdate = null;
        luaFixedUpdate = null;
        luaLateUpdate = null;

        if(scriptEnv != null)
        {
            scriptEnv.Dispose();
            scriptEnv = null;
        }
    }

    public void ActionExcute(string action, System.Collections.Hashtable param)
    {
        ExcuteLuaAction(action,param);
    }

    /// <summary>
    /// 执行lua 一个Hashtable参数无返回值的
    /// </summary>
    /// <param name="action"></param>
    /// <param name="param"></param>
    public void ExcuteLuaAction(string action,System.Collections.Hashtable param)
    {
        // The function is looked up by name on every call rather than cached; if the name is
        // missing, the UI object's name and the action are logged and nothing is called.
        var handler = scriptEnv.Get<System.Action<System.Collections.Hashtable>>(action);
        if (handler == null)
        {
            Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaAction lua action is null !!! {0} : {1}", m_uiBase.transform.name, action);
            return;
        }

        handler(param);
    }

    /// <summary>
    /// Returns whatever scriptEnv holds under the name, converted to T.
    /// </summary>
    public T GetLua<T>(string action)
    {
        return scriptEnv.Get<T>(action);
    }
    /// <summary>
    /// 执行lua 一个参数无返回值的
    /// </summary>
    /// <param name="action"></param>
    /// <param name="t"></param>
    public void ExcuteLuaAction<T>(string action,T t)
    {
        var handler = scriptEnv.Get<System.Action<T>>(action);
        if (handler == null)
        {
            Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaAction lua action is null !!! {0} : {1}", m_uiBase.transform.name, action);
            return;
        }
        handler(t);
    }

    /// <summary>
    /// 执行lua 两个参数无返回值的
    /// </summary>
    /// <param name="action"></param>
    /// <param name="t"></param>
    /// <param name="k"></param>
    public void ExcuteLuaAction<T, K>(string action, T t, K k)
    {
        var handler = scriptEnv.Get<System.Action<T,K>>(action);
        if (handler == null)
        {
            Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaAction lua action is null !!! {0} : {1}", m_uiBase.transform.name, action);
            return;
        }
        handler(t,k);
    }

    /// <summary>
    /// 执行lua 三个参数无返回值的
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="K"></typeparam>
    /// <typeparam name="U"></typeparam>
    /// <param name="action"></param>
    /// <param name="t"></param>
    /// <param name="k"></param>
    /// <param name="u"></param>
    public void ExcuteLuaAction<T, K, U>(string action, T t, K k, U u)
    {
        var handler = scriptEnv.Get<System.Action<T, K, U>>(action);
        if (handler == null)
        {
            Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaAction lua action is null !!! {0} : {1}", m_uiBase.transform.name, action);
            return;
        }
        handler(t, k, u);
    }

    /// <summary>
    /// 执行lua 1个参数有返回值的
    /// </summary>
    /// <param name="func"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public F ExcuteLuaFunc<F,T>(string func,T t)
    {
        // When the function is missing, the error is logged and default(F) is returned, for
        // example 0 for int or null for a reference type.
        var handler = scriptEnv.Get<System.Func<T,F>>(func);
        if (handler != null)
            return handler(t);

        Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaFunc lua func is null !!! {0} : {1}", m_uiBase.transform.name, func);

        return default(F);
    }

    /// <summary>
    /// 执行lua 2个参数有返回值的
    /// </summary>
    /// <param name="func"></param>
    /// <param name="t"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public F ExcuteLuaFunc<F,T, K >(string func, T t, K k)
    {
        var handler = scriptEnv.Get<System.Func<T,K,F>>(func);
        if (handler != null)
            return handler(t,k);

        Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaFunc lua func is null !!! {0} : {1}", m_uiBase.transform.name, func);

        return default(F);
    }

    /// <summary>
    /// 执行lua 3个参数有返回值的
    /// </summary>
    /// <param name="func"></param>
    /// <param name="t"></param>
    /// <param name="k"></param>
    /// <param name="u"></param>
    /// <returns></returns>
    public F ExcuteLuaFunc<F, T, K, U>(string func, T t, K k, U u)
    {
        var handler = scriptEnv.Get<System.Func<T,K,U,F>>(func);
        if (handler != null)
            return handler(t, k, u);


        Debug.LogErrorFormat("[LuaPopUIBase] ExcuteLuaFunc lua func is null !!! {0} : {1}", m_uiBase.transform.name, func);

        return default(F);
    }
}
