/*
 * Runs a common-UI element whose behaviour lives in a Lua script. Init builds an XLuaUIWraper and
 * loads the assigned TextAsset into it, with this object as owner. Each lifecycle override runs
 * the base logic first and then forwards to the wrapper, and the action and function helpers pass
 * names and typed arguments on to Lua. When no wrapper exists, calls are skipped and the function
 * helpers return default values.
 */
using System.Collections;
using UnityEngine;
using XLua;



public class XLuaCommonUIBase :CommonUIBase
{

	public const string CMUILuaPath = "Script/CommonUI/";
	/// <summary>
	/// Reload reads this asset's text as the script and its name as the chunk name, so it must be
	/// assigned before Init.
	/// </summary>
	public TextAsset luaScript;
	protected XLuaUIWraper m_luaWraper;



	public override void Init()
	{
		base.Init();

		// Created before Reload, since Reload uses m_luaWraper without a null check.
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

		if(m_luaWraper != null)
		{
			m_luaWraper.Refresh();
		}
	}

	protected override void Update()
	{
		base.Update();

		if(m_luaWraper != null)
		{
			m_luaWraper.Update();
		}
	}

	protected override void FixedUpdate()
	{
		base.FixedUpdate();

		if(m_luaWraper != null)
		{
			m_luaWraper.FixedUpdate();
		}
	}

	protected override void LateUpdate()
	{
		base.LateUpdate();

		if(m_luaWraper != null)
		{
			m_luaWraper.LateUpdate();
		}
	}



	#region Excute
	public override void ActionExcute(string action, Hashtable param)
	{
		if(m_luaWraper != null)
		{
			m_luaWraper.ActionExcute(action, param);
		}
	}

	/// <summary>
	/// Re-initialises the wrapper from the current script text; XLuaManager.ReloadLuaCMUI calls it
	/// to hot-reload a common UI found by name.
	/// </summary>
	public void Reload()
	{
		m_luaWraper.Init(luaScript.text, luaScript.name, this);
	}


	/// <summary>
	/// The variadic arguments go through as one generic argument of type object[], not as separate
	/// typed values.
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
    /// Returns default(T), such as null or 0, when there is no wrapper.
    /// </summary>
    public T GetLua<T>(string action)
    {
        if (m_luaWraper != null)
        {
            return m_luaWraper.GetLua<T>(action);
        }
        return default(T);
    }

	public void ExcuteLuaAction<T>(string action,T t)
	{
		if(m_luaWraper != null)
		{ 
			m_luaWraper.ExcuteLuaAction<T>(action, t);
		}
	}


	public void ExcuteLuaAction<T,K>(string action,T t,K k)
	{
		if(m_luaWraper != null)
		{
			m_luaWraper.ExcuteLuaAction<T,K>(action,t,k);
		}
	}

	public void ExcuteLuaAction<T, K,U>(string action, T t, K k, U u)
	{
		if (m_luaWraper != null)
		{
			m_luaWraper.ExcuteLuaAction<T, K,U>(action, t, k, u);
		}
	}

	/// <summary>
	/// F is the return type and comes first, and the remaining type parameters are the argument
	/// types in order.
	/// </summary>
	public F ExcuteLuaFunc<F,T>(string func, T t)
	{
		if (m_luaWraper != null)
		{
			return m_luaWraper.ExcuteLuaFunc<F, T>(func, t);
		}
		else
		{
			return default(F);
		}
	}

	public F ExcuteLuaFunc<F,T, U>(string func, T t,U u)
	{
		if (m_luaWraper != null)
		{
			return m_luaWraper.ExcuteLuaFunc<F, T,U>(func, t, u);
		}
		else
		{ 
			return default(F);
		}
	}

	public F ExcuteLuaFunc<F, T,U,K>(string func,T t,U u,K k)
	{
		if (m_luaWraper != null)
		{
			return m_luaWraper.ExcuteLuaFunc<F, T, U,K>(func, t, u, k);
		}
		else
		{
			return default(F);
		}
	}




	#endregion
}
