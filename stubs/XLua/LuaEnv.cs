// Stand-in for XLua's LuaEnv: one Lua 5.4 state with the CS namespace, xlua.hotfix, C# loaders and builtins.
using System;
using System.Collections.Generic;
using System.Text;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public enum LuaTypes
	{
		LUA_TNONE = -1,
		LUA_TNIL = 0,
		LUA_TBOOLEAN = 1,
		LUA_TLIGHTUSERDATA = 2,
		LUA_TNUMBER = 3,
		LUA_TSTRING = 4,
		LUA_TTABLE = 5,
		LUA_TFUNCTION = 6,
		LUA_TUSERDATA = 7,
		LUA_TTHREAD = 8,
	}

	public class LuaIndexes
	{
		public const int LUA_REGISTRYINDEX = -1001000;
		public const int LUA_RIDX_MAINTHREAD = 1;
		public const int LUA_RIDX_GLOBALS = 2;
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) {}
	}

	public class LuaEnv : IDisposable
	{
		public delegate byte[] CustomLoader(ref string filepath);

		// Every C# function Lua sees is wrap(raw): a raw call that returns the error tag and a
		// message is turned into a Lua error here, on the Lua side.
		const string Bootstrap = @"
local ERR, import_type, hotfix, gc, tostr, eq, call, add, sub, search, log = ...
local error, select, tostring, rawget, rawset, setmetatable = error, select, tostring, rawget, rawset, setmetatable
local function chk(...)
	if ... == ERR then error(select(2, ...), 2) end
	return ...
end
local function wrap(f)
	return function(...) return chk(f(...)) end
end
import_type, hotfix, tostr, eq, call, add, sub, search, log = wrap(import_type), wrap(hotfix), wrap(tostr), wrap(eq), wrap(call), wrap(add), wrap(sub), wrap(search), wrap(log)

print = function(...)
	local s = {}
	for i = 1, select('#', ...) do
		s[i] = tostring((select(i, ...)))
	end
	log(table.concat(s, '\t'))
end

local function obj_meta(meta, methods, getters, setters, base, isdelegate)
	local bindex = base and base.__index
	local bnewindex = base and base.__newindex
	meta.__index = function(o, k)
		local v = methods[k]
		if v ~= nil then return v end
		v = getters[k]
		if v ~= nil then return v(o) end
		v = rawget(meta, k)
		if v ~= nil then return v end
		if bindex then return bindex(o, k) end
	end
	meta.__newindex = function(o, k, v)
		local s = setters[k]
		if s ~= nil then return s(o, v) end
		if bnewindex then return bnewindex(o, k, v) end
		error('no member to set: ' .. tostring(k), 2)
	end
	meta.__gc, meta.__tostring, meta.__eq = gc, tostr, eq
	if isdelegate then meta.__call, meta.__add, meta.__sub = call, add, sub end
end

local function cls_meta(cls, meta, getters, setters)
	meta.__index = function(t, k)
		local g = getters[k]
		if g ~= nil then return g() end
		local fqn = rawget(t, '.fqn')
		local nested = fqn and import_type(fqn .. '.' .. k)
		if nested ~= nil then rawset(t, k, nested) end
		return nested
	end
	meta.__newindex = function(t, k, v)
		local s = setters[k]
		if s ~= nil then return s(v) end
		rawset(t, k, v)
	end
	setmetatable(cls, meta)
end

local ns_meta = {}
ns_meta.__index = function(t, k)
	local fqn = rawget(t, '.fqn')
	fqn = fqn and (fqn .. '.' .. k) or k
	local v = import_type(fqn)
	if v == nil then v = setmetatable({}, ns_meta) end
	rawset(v, '.fqn', fqn)
	rawset(t, k, v)
	return v
end
CS = setmetatable({}, ns_meta)
xlua = { hotfix = hotfix }
table.insert(package.searchers, 2, search)

local function errfunc(msg)
	return debug.traceback(tostring(msg), 2)
end
local function getfield(t, k)
	return t[k]
end
return wrap, obj_meta, cls_meta, errfunc, getfield, setmetatable({}, { __mode = 'v' })
";

		static readonly List<Action<LuaEnv, ObjectTranslator>> s_initers = new List<Action<LuaEnv, ObjectTranslator>>();

		public IntPtr rawL;
		public object luaEnvLock = new object();
		public ObjectTranslator translator;
		internal int errorFuncRef;
		internal int wrapRef;
		internal int objMetaRef;
		internal int clsMetaRef;
		internal int getFieldRef;
		internal int cacheRef;
		readonly List<CustomLoader> m_loaders = new List<CustomLoader>();
		readonly Queue<int> m_refsToRelease = new Queue<int>();
		LuaTable m_global;

		public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
		{
			s_initers.Add(initer);
		}

		public LuaEnv()
		{
			rawL = LuaAPI.luaL_newstate();
			LuaAPI.luaL_openlibs(rawL);
			translator = new ObjectTranslator(this, rawL);
			ObjectTranslatorPool.Instance.Add(rawL, translator);

			// The translator's constructor has added the generated initers (see AddIniter).
			IntPtr L = rawL;
			LuaAPI.luaL_loadbuffer(L, Encoding.UTF8.GetBytes(Bootstrap), "xlua_bootstrap");
			LuaAPI.lua_pushlightuserdata(L, LuaAPI.ErrorTag);
			LuaAPI.lua_pushrawcsfunction(L, translator.ImportType);
			LuaAPI.lua_pushrawcsfunction(L, translator.Hotfix);
			LuaAPI.lua_pushrawcsfunction(L, translator.CollectObject);
			LuaAPI.lua_pushrawcsfunction(L, translator.ObjectToString);
			LuaAPI.lua_pushrawcsfunction(L, translator.ObjectEquals);
			LuaAPI.lua_pushrawcsfunction(L, translator.CallDelegate);
			LuaAPI.lua_pushrawcsfunction(L, translator.CombineDelegates);
			LuaAPI.lua_pushrawcsfunction(L, translator.RemoveDelegate);
			LuaAPI.lua_pushrawcsfunction(L, SearchLoaders);
			LuaAPI.lua_pushrawcsfunction(L, Print);
			if (LuaAPI.lua_pcall(L, 11, 6, 0) != 0)
			{
				throw new LuaException(LuaAPI.lua_tostring(L, -1));
			}
			cacheRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			getFieldRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			errorFuncRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			clsMetaRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			objMetaRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			wrapRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

			foreach (var initer in s_initers)
			{
				initer(this, translator);
			}
		}

		public LuaTable Global
		{
			get
			{
				if (m_global == null)
				{
					LuaAPI.lua_rawgeti(rawL, LuaIndexes.LUA_REGISTRYINDEX, LuaIndexes.LUA_RIDX_GLOBALS);
					m_global = new LuaTable(LuaAPI.luaL_ref(rawL, LuaIndexes.LUA_REGISTRYINDEX), this);
				}
				return m_global;
			}
		}

		public LuaTable NewTable()
		{
			lock (luaEnvLock)
			{
				LuaAPI.lua_createtable(rawL, 0, 0);
				return new LuaTable(LuaAPI.luaL_ref(rawL, LuaIndexes.LUA_REGISTRYINDEX), this);
			}
		}

		/// <summary>
		/// Runs chunk; with env, the chunk's globals are that table. A Lua error is thrown as a
		/// LuaException carrying the message and the Lua traceback.
		/// </summary>
		public void DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
		{
			lock (luaEnvLock)
			{
				IntPtr L = rawL;
				int oldTop = LuaAPI.lua_gettop(L);
				LuaAPI.lua_getref(L, errorFuncRef);
				if (LuaAPI.luaL_loadbuffer(L, Encoding.UTF8.GetBytes(chunk), chunkName) == 0)
				{
					if (env != null)
					{
						LuaAPI.lua_getref(L, env.luaReference);
						LuaAPI.lua_setupvalue(L, -2, 1);
					}
					// The chunk's results are dropped here (0 results) and DoString returns
					// nothing, where XLua's DoString hands the chunk's results back as an object
					// array.
					if (LuaAPI.lua_pcall(L, 0, 0, oldTop + 1) == 0)
					{
						LuaAPI.lua_settop(L, oldTop);
						return;
					}
				}
				string error = LuaAPI.lua_tostring(L, -1);
				LuaAPI.lua_settop(L, oldTop);
				throw new LuaException(error);
			}
		}

		public void AddLoader(CustomLoader loader)
		{
			m_loaders.Add(loader);
		}

		/// <summary>
		/// require(name) finds initer first in package.preload.
		/// </summary>
		public void AddBuildin(string name, lua_CSFunction initer)
		{
			lock (luaEnvLock)
			{
				IntPtr L = rawL;
				LuaAPI.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, LuaIndexes.LUA_RIDX_GLOBALS);
				LuaAPI.lua_pushstring(L, "package");
				LuaAPI.lua_rawget(L, -2);
				LuaAPI.lua_pushstring(L, "preload");
				LuaAPI.lua_rawget(L, -2);
				LuaAPI.lua_pushstring(L, name);
				PushCSFunction(L, initer);
				LuaAPI.lua_rawset(L, -3);
				LuaAPI.lua_pop(L, 3);
			}
		}

		/// <summary>
		/// Pushes fn as a Lua function; an error it reports becomes a Lua error in its caller.
		/// </summary>
		internal void PushCSFunction(IntPtr L, lua_CSFunction fn)
		{
			LuaAPI.lua_getref(L, wrapRef);
			LuaAPI.lua_pushrawcsfunction(L, fn);
			LuaAPI.lua_pcall(L, 1, 1, 0);
		}

		// The package.searchers entry: the first C# loader that returns bytes gives the chunk.
		int SearchLoaders(IntPtr L)
		{
			string name = LuaAPI.lua_tostring(L, 1);
			foreach (var loader in m_loaders)
			{
				string path = name;
				byte[] bytes = loader(ref path);
				if (bytes != null)
				{
					if (LuaAPI.luaL_loadbuffer(L, bytes, "@" + path) != 0)
					{
						return LuaAPI.luaL_error(L, "error loading module " + name + " from " + path + ":\n\t" + LuaAPI.lua_tostring(L, -1));
					}
					return 1;
				}
			}
			LuaAPI.lua_pushstring(L, "\n\tno file in the C# loaders for '" + name + "'");
			return 1;
		}

		// Lua's print goes to the game's log.
		static int Print(IntPtr L)
		{
			UnityEngine.Debug.Log("[Lua] " + LuaAPI.lua_tostring(L, 1));
			return 0;
		}

		internal void ReleaseRef(int reference)
		{
			lock (m_refsToRelease)
			{
				m_refsToRelease.Enqueue(reference);
			}
		}

		/// <summary>
		/// Releases the Lua values whose C# handles were collected since the last tick.
		/// </summary>
		public void Tick()
		{
			lock (luaEnvLock)
			{
				lock (m_refsToRelease)
				{
					while (m_refsToRelease.Count > 0)
					{
						LuaAPI.luaL_unref(rawL, LuaIndexes.LUA_REGISTRYINDEX, m_refsToRelease.Dequeue());
					}
				}
			}
		}

		public void Dispose()
		{
			// Closes the state without XLua's check for C# delegates still bound to Lua, which
			// there makes Dispose throw.
			lock (luaEnvLock)
			{
				if (rawL == IntPtr.Zero)
				{
					return;
				}
				LuaAPI.lua_close(rawL);
				ObjectTranslatorPool.Instance.Remove(rawL);
				rawL = IntPtr.Zero;
			}
		}
	}
}
