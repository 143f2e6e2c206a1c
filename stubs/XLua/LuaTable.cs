// Stand-in for XLua's LuaBase, LuaTable and DelegateBridgeBase: C# handles on Lua values held by registry refs.
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
	public abstract class LuaBase : IDisposable
	{
		protected bool disposed;
		protected internal readonly int luaReference;
		protected internal readonly LuaEnv luaEnv;

		public LuaBase(int reference, LuaEnv luaenv)
		{
			luaReference = reference;
			luaEnv = luaenv;
		}

		~LuaBase()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The ref is released at once when disposed on purpose; a finalizer only queues it for the
		/// next LuaEnv.Tick, because it runs on another thread.
		/// </summary>
		public virtual void Dispose(bool disposeManagedResources)
		{
			if (disposed)
			{
				return;
			}
			disposed = true;
			if (!disposeManagedResources)
			{
				luaEnv.ReleaseRef(luaReference);
				return;
			}
			lock (luaEnv.luaEnvLock)
			{
				if (luaEnv.rawL != IntPtr.Zero)
				{
					LuaAPI.luaL_unref(luaEnv.rawL, LuaIndexes.LUA_REGISTRYINDEX, luaReference);
				}
			}
		}
	}

	public class LuaTable : LuaBase
	{
		public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv) {}

		public TValue Get<TValue>(string key)
		{
			TValue value;
			Get(key, out value);
			return value;
		}

		/// <summary>
		/// t[key] with metamethods, so a missing key follows __index; nil gives default(TValue),
		/// a Lua function gives a delegate of TValue's type.
		/// </summary>
		public void Get<TKey, TValue>(TKey key, out TValue value)
		{
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.rawL;
				int oldTop = LuaAPI.lua_gettop(L);
				LuaAPI.lua_getref(L, luaEnv.getFieldRef);
				LuaAPI.lua_getref(L, luaReference);
				luaEnv.translator.PushAny(L, key);
				if (LuaAPI.lua_pcall(L, 2, 1, 0) != 0)
				{
					string error = LuaAPI.lua_tostring(L, -1);
					LuaAPI.lua_settop(L, oldTop);
					throw new LuaException(error);
				}
				try
				{
					object result = luaEnv.translator.GetObject(L, -1, typeof(TValue));
					value = result == null ? default(TValue) : (TValue)result;
				}
				finally
				{
					LuaAPI.lua_settop(L, oldTop);
				}
			}
		}

		public void Set<TKey, TValue>(TKey key, TValue value)
		{
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.rawL;
				int oldTop = LuaAPI.lua_gettop(L);
				LuaAPI.lua_getref(L, luaReference);
				luaEnv.translator.PushAny(L, key);
				luaEnv.translator.PushAny(L, value);
				LuaAPI.lua_rawset(L, -3);
				LuaAPI.lua_settop(L, oldTop);
			}
		}

		public void SetMetaTable(LuaTable metaTable)
		{
			lock (luaEnv.luaEnvLock)
			{
				IntPtr L = luaEnv.rawL;
				LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_getref(L, metaTable.luaReference);
				LuaAPI.lua_setmetatable(L, -2);
				LuaAPI.lua_pop(L, 1);
			}
		}
	}

	public class DelegateBridgeBase : LuaBase
	{
		protected int errorFuncRef;

		public DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
		{
			errorFuncRef = luaenv.errorFuncRef;
		}

		public virtual Delegate GetDelegateByType(Type type)
		{
			return null;
		}

		/// <summary>
		/// Calls the function at errFunc + 1 and returns 0. On a Lua error the stack goes back below
		/// errFunc and the error is thrown, since the generated callers restore the stack only on
		/// success.
		/// </summary>
		public int PCall(IntPtr L, int nArgs, int nResults, int errFunc)
		{
			if (LuaAPI.lua_pcall(L, nArgs, nResults, errFunc) != 0)
			{
				string error = LuaAPI.lua_tostring(L, -1);
				LuaAPI.lua_settop(L, errFunc - 1);
				throw new LuaException(error);
			}
			return 0;
		}
	}
}
