/*
 * Owns the game's Lua environment. Init creates the LuaEnv, registers the rapidjson, lpeg, pb and
 * ffi modules, and installs LuaLoader so require finds scripts among packaged TextAssets. LoadLua
 * and ReloadLua run small require snippets in that environment, and the Reload* methods find a
 * live Lua-driven window, scene or common UI and have it reload its script. Once UnInit disposes
 * the environment, m_luaEnv is null and these load calls do nothing.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
using XLua.LuaDLL;

public class XLuaManager : GlobalMonoSingleton<XLuaManager>
{
	public const string MainLua = "main";
	public const string ReloadLuaPath = "Common/cs_reload_lua";
	public const string LuaFrameworkPath = "LuaFramework";
	public const string LuaEndWith = ".lua.txt";
	private LuaEnv m_luaEnv;



	protected override void Init()
	{
		base.Init();

		m_luaEnv = new LuaEnv();
		// Each native library is registered under the name Lua code passes to require.
		m_luaEnv.AddBuildin("rapidjson", Lua.LoadRapidJson);
		m_luaEnv.AddBuildin("lpeg", Lua.LoadLpeg);
		m_luaEnv.AddBuildin("pb", Lua.LoadLuaProfobuf);
		m_luaEnv.AddBuildin("ffi", Lua.LoadFFI);
		m_luaEnv.AddLoader(LuaLoader);
	}

	protected override void UnInit()
	{
		base.UnInit();

		if (m_luaEnv != null)
		{
			m_luaEnv.Dispose();
			m_luaEnv = null;
		}
	}

	void Update()
	{
		try
		{
			// The periodic Tick runs only on frames divisible by 60, which is about once a second
			// at 60 fps.
			if (m_luaEnv != null && Time.frameCount % 60 == 0)
			{
				m_luaEnv.Tick();
			}
		}
		catch(Exception ex)
		{
			throw ex;
		}
	}


	#region lua resource

	/// <summary>
	/// Maps a require name to an asset path: 'Common/cs_reload_lua' becomes
	/// 'LuaFramework/Common/cs_reload_lua.lua.txt' with backslashes turned into slashes. filePath
	/// is passed by ref and rewritten with the suffix, and a null return means this loader did not
	/// find the module.
	/// </summary>
	byte[] LuaLoader(ref string filePath)
	{
		filePath = filePath + LuaEndWith;
		var realPath = System.IO.Path.Combine(LuaFrameworkPath, filePath).Replace('\\', '/');

		var ta = ResourcesMgr.LoadAsset<TextAsset>(realPath, "Lua");
		if (ta == null)
		{
			return null;
		}

		return ta.bytes;
	}

	public void ReloadLuaPopUI(string window)
	{
		var luaWin = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<XLuaPopUIBase>(window);
		if (null != luaWin)
		{
			luaWin.Reload();
		}
	}


	/// <summary>
	/// A request naming a scene other than the current one is ignored.
	/// </summary>
	public void ReloadLuaScene(string scene)
	{
		var curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurSceneName();
		if(curScene == scene)
		{
			var luaScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<XLuaSceneBase>();
			if(null != luaScene)
			{
				luaScene.Reload();
			}
		}
	}


	public void ReloadLuaCMUI(string cmui)
	{
		var luaWin = Singleton<CMUIManager>.Instance.Find<XLuaCommonUIBase>(cmui);
		if(null != luaWin)
		{
			luaWin.Reload();
		}
	}
	#endregion


	#region load lua
	public void LoadMain()
	{
		Debug.Log("[LuaManager]Load MainLua !!!");
		LoadLua(MainLua);
	}

	public void ReloadLua(string filePath)
	{
		try
		{
			if (m_luaEnv != null)
			{
				// A request for the reload helper itself is compared ignoring case and is simply
				// required again through LoadLua; any other path is passed to that helper's
				// reload_lua function.
				if (string.Equals(filePath, ReloadLuaPath, StringComparison.OrdinalIgnoreCase))
				{
					LoadLua(ReloadLuaPath);
				}
				else
				{
					m_luaEnv.DoString(string.Format(@"
                    local reload = require('{0}')
                    reload.reload_lua('{1}')
                    ", ReloadLuaPath, EscapeLuaString(filePath)), "[LuaManager] RefreshLua");
				}
			}
		} catch(Exception e)
		{
			Debug.LogError(e.Message+e.StackTrace, this);
		}
	}


	/// <summary>
	/// Runs require inside env when one is given. Because require caches modules in package.loaded,
	/// a second call for the same path does not run the file again. Errors are logged, not thrown.
	/// </summary>
	public void LoadLua(string filePath, XLua.LuaTable env = null)
	{
		try
		{
			if (m_luaEnv != null)
			{
				Debug.LogFormat("[LuaManager]LoadLua file : {0}", filePath);
				m_luaEnv.DoString(string.Format(@"
	                --package.loaded['{0}'] = nil
	                require('{0}')
                    ", EscapeLuaString(filePath)), "[LuaManager] LoadLua", env);

			}
		} catch(Exception e)
		{
			Debug.LogError(e.Message+e.StackTrace, this);
		}
	}

	public void PrintAllLuaScript()
	{
		LoadLua(@"Common/print_all_pacage");
	}



	public LuaEnv GetLuaEnv()
	{
		return m_luaEnv;
	}

	/// <summary>
	/// Backslashes are escaped first so that the ones added for quotes and newlines are not
	/// doubled; for example a'b becomes a\'b, which fits inside the single-quoted literals above.
	/// </summary>
	static string EscapeLuaString(string value)
	{
		if (value == null)
		{
			return null;
		}

		return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
	}
	#endregion


}

/// <summary>
/// Named object handed to a Lua script: XLuaMonoBehaviour sets each one as a variable called name
/// in that script's environment.
/// </summary>
[System.Serializable]
public class Injection
{
	public string name;
	public UnityEngine.Object obj;
}
