/*
 * Lets a component be scripted in Lua. Awake runs the script in a private table that falls back to
 * globals, with self and the injections preset. The script's lifecycle functions are cached as
 * delegates and called from the matching Unity messages when defined, and OnDestroy frees the
 * table.
 */
using System;
using UnityEngine;
using XLua;

public class XLuaMonoBehaviour:MonoBehaviour
{
	public TextAsset luaScript;
	public Injection[] injections;
	protected XLua.LuaTable scriptEnv;
	private Action luaStart;
	private Action luaUpdate;
	private Action luaOnDestroy;
	private Action luaOnEnable;
	private Action luaOnDisable;

	/// <summary>
	/// Read on each access, so XLuaManager's environment must exist before Awake runs.
	/// </summary>
	protected LuaEnv luaEnv { get { return XLuaManager.Instance.GetLuaEnv(); } }

	protected virtual void Awake()
	{
		try
		{
			if (luaScript == null)
			{
				return;
			}

			scriptEnv = luaEnv.NewTable();

			LuaTable meta = luaEnv.NewTable();
			meta.Set("__index", luaEnv.Global);
			scriptEnv.SetMetaTable(meta);
			// Only the C# handle is released here, while scriptEnv still refers to the metatable
			// in Lua.
			meta.Dispose();

			scriptEnv.Set("self", this);

			foreach (var injection in injections)
			{
				scriptEnv.Set(injection.name, injection.obj);
			}


			luaEnv.DoString(luaScript.text, "LuaMonoBehaviour", scriptEnv);

			// Hooks are read after DoString has filled the table, and the Lua Awake runs only
			// after every hook is cached.
			var luaAwake = scriptEnv.Get<Action>("Awake");
			scriptEnv.Get("Start", out luaStart);
			scriptEnv.Get("Update", out luaUpdate);
			scriptEnv.Get("OnDestroy", out luaOnDestroy);
			scriptEnv.Get("OnEnable", out luaOnEnable);
			scriptEnv.Get("OnDisable", out luaOnDisable);

			if (luaAwake != null)
				luaAwake();
		} catch(Exception e)
		{
			throw e;
		}
	}

	protected virtual void Start()
	{
		if (luaStart != null)
			luaStart();
	}

	protected virtual void Update()
	{
		if (luaUpdate != null)
			luaUpdate();
	}

	protected virtual void OnEnable()
	{
		if (luaOnEnable != null)
			luaOnEnable();
	}

	protected virtual void OnDisable()
	{
		if (luaOnDisable != null)
			luaOnDisable();
	}

	protected virtual void OnDestroy()
	{
		if (luaOnDestroy != null)
			luaOnDestroy();
		luaOnDestroy = null;
		luaUpdate = null;
		luaStart = null;

		if (injections != null)
			injections = null;



		if(scriptEnv != null)
		{
			scriptEnv.Dispose();
			scriptEnv = null;
		}

		
	}


}
