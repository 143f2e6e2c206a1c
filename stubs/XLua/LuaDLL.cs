// Stand-in for XLua's native binding: Lua 5.4's C API from KeraLua's lua54 library, and XLua's xlua_* helpers written in C# over it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua.LuaDLL
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate int lua_CSFunction(IntPtr L);

	public partial class Lua
	{
		const string LUADLL = "lua54";

		[DllImport(LUADLL)] public static extern IntPtr luaL_newstate();
		[DllImport(LUADLL)] public static extern void luaL_openlibs(IntPtr L);
		[DllImport(LUADLL)] public static extern void lua_close(IntPtr L);
		[DllImport(LUADLL)] public static extern int lua_gettop(IntPtr L);
		[DllImport(LUADLL)] public static extern void lua_settop(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern void lua_pushvalue(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern void lua_rotate(IntPtr L, int idx, int n);
		[DllImport(LUADLL)] public static extern LuaTypes lua_type(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern int lua_isinteger(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern void lua_pushnil(IntPtr L);
		[DllImport(LUADLL)] public static extern void lua_pushnumber(IntPtr L, double n);
		[DllImport(LUADLL)] public static extern void lua_pushinteger(IntPtr L, long n);
		[DllImport(LUADLL)] public static extern void lua_pushboolean(IntPtr L, bool b);
		[DllImport(LUADLL)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
		[DllImport(LUADLL)] internal static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
		[DllImport(LUADLL)] internal static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
		[DllImport(LUADLL)] internal static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);
		[DllImport(LUADLL)] internal static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);
		[DllImport(LUADLL)] public static extern bool lua_toboolean(IntPtr L, int idx);
		[DllImport(LUADLL)] internal static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
		[DllImport(LUADLL)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern IntPtr lua_tothread(IntPtr L, int idx);
		[DllImport(LUADLL)] internal static extern UIntPtr lua_rawlen(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
		[DllImport(LUADLL)] internal static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuvalue);
		[DllImport(LUADLL)] public static extern int lua_rawget(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern int lua_rawgeti(IntPtr L, int idx, long n);
		[DllImport(LUADLL)] public static extern void lua_rawset(IntPtr L, int idx);
		[DllImport(LUADLL)] internal static extern void lua_rawseti(IntPtr L, int idx, long n);
		[DllImport(LUADLL)] public static extern int lua_setmetatable(IntPtr L, int idx);
		[DllImport(LUADLL)] public static extern IntPtr lua_setupvalue(IntPtr L, int funcindex, int n);
		[DllImport(LUADLL)] internal static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr size, string name, string mode);
		[DllImport(LUADLL)] internal static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);
		[DllImport(LUADLL)] public static extern int luaL_ref(IntPtr L, int t);
		[DllImport(LUADLL)] public static extern void luaL_unref(IntPtr L, int t, int r);

		public static void lua_pop(IntPtr L, int n)
		{
			lua_settop(L, -n - 1);
		}

		public static bool lua_isnil(IntPtr L, int idx)
		{
			return lua_type(L, idx) == LuaTypes.LUA_TNIL;
		}

		public static void lua_getref(IntPtr L, int reference)
		{
			lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
		}

		public static int luaL_loadbuffer(IntPtr L, byte[] buff, string name)
		{
			return luaL_loadbufferx(L, buff, (UIntPtr)buff.Length, name, null);
		}

		public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
		{
			return lua_pcallk(L, nArgs, nResults, errfunc, IntPtr.Zero, IntPtr.Zero);
		}

		public static double lua_tonumber(IntPtr L, int idx)
		{
			return lua_tonumberx(L, idx, IntPtr.Zero);
		}

		public static void lua_pushstring(IntPtr L, string str)
		{
			if (str == null)
			{
				lua_pushnil(L);
				return;
			}
			lua_pushstring(L, Encoding.UTF8.GetBytes(str));
		}

		public static void lua_pushstring(IntPtr L, byte[] str)
		{
			if (str == null)
			{
				lua_pushnil(L);
				return;
			}
			lua_pushlstring(L, str, (UIntPtr)str.Length);
		}

		public static byte[] lua_tobytes(IntPtr L, int idx)
		{
			UIntPtr len;
			IntPtr str = lua_tolstring(L, idx, out len);
			if (str == IntPtr.Zero)
			{
				return null;
			}
			byte[] bytes = new byte[(int)len];
			Marshal.Copy(str, bytes, 0, bytes.Length);
			return bytes;
		}

		public static string lua_tostring(IntPtr L, int idx)
		{
			UIntPtr len;
			IntPtr str = lua_tolstring(L, idx, out len);
			return str == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(str, (int)len);
		}

		public static void xlua_pushinteger(IntPtr L, int n)
		{
			lua_pushinteger(L, n);
		}

		public static int xlua_tointeger(IntPtr L, int idx)
		{
			return (int)lua_tointegerx(L, idx, IntPtr.Zero);
		}

		public static void xlua_pushuint(IntPtr L, uint n)
		{
			lua_pushinteger(L, n);
		}

		public static uint xlua_touint(IntPtr L, int idx)
		{
			return (uint)lua_tointegerx(L, idx, IntPtr.Zero);
		}

		public static void lua_pushint64(IntPtr L, long n)
		{
			lua_pushinteger(L, n);
		}

		public static long lua_toint64(IntPtr L, int idx)
		{
			return lua_tointegerx(L, idx, IntPtr.Zero);
		}

		public static void lua_pushuint64(IntPtr L, ulong n)
		{
			lua_pushinteger(L, (long)n);
		}

		public static void xlua_rawseti(IntPtr L, int idx, int n)
		{
			lua_rawseti(L, idx, n);
		}

		public static bool xlua_is_eq_str(IntPtr L, int idx, string str)
		{
			return lua_tostring(L, idx) == str;
		}

		/// <summary>
		/// Pushes the error handler and the function held by the two registry refs; returns the
		/// handler's index, the function is at that index + 1.
		/// </summary>
		public static int pcall_prepare(IntPtr L, int errorFuncRef, int funcRef)
		{
			lua_getref(L, errorFuncRef);
			lua_getref(L, funcRef);
			return lua_gettop(L) - 1;
		}

		/// <summary>
		/// A userdata carrying a value type: [type id][payload size][payload], with the metatable of
		/// that type id (the registry ref of the type's metatable).
		/// </summary>
		public static IntPtr xlua_pushstruct(IntPtr L, uint size, int typeId)
		{
			IntPtr buff = lua_newuserdatauv(L, (UIntPtr)(CopyByValue.HeaderSize + size), 0);
			Marshal.WriteInt32(buff, 0, typeId);
			Marshal.WriteInt32(buff, 4, (int)size);
			lua_getref(L, typeId);
			lua_setmetatable(L, -2);
			return buff;
		}

		internal static bool xlua_isstruct(IntPtr L, int idx)
		{
			return (int)lua_rawlen(L, idx) > CopyByValue.HeaderSize;
		}

		public static int xlua_gettypeid(IntPtr L, int idx)
		{
			if (lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || !xlua_isstruct(L, idx))
			{
				return -1;
			}
			return Marshal.ReadInt32(lua_touserdata(L, idx));
		}

		/// <summary>
		/// Pushes cache[key] of the table held by cacheRef and returns 1 when there is one; else
		/// leaves the stack as it was and returns 0.
		/// </summary>
		public static int xlua_tryget_cachedud(IntPtr L, int key, int cacheRef)
		{
			lua_getref(L, cacheRef);
			if (lua_rawgeti(L, -1, key) != (int)LuaTypes.LUA_TNIL)
			{
				lua_rotate(L, -2, 1);
				lua_pop(L, 1);
				return 1;
			}
			lua_pop(L, 2);
			return 0;
		}

		// Lua raises errors with longjmp, which must never cross a managed frame. So luaL_error only
		// records the message; the dispatcher below hands it back with a tag, and the Lua closure
		// around every C# function raises it (LuaEnv's bootstrap).
		[ThreadStatic]
		static string s_pendingError;
		internal static readonly IntPtr ErrorTag = new IntPtr(0x6c7561);
		/// <summary>
		/// Every function ever pushed stays in this list, which keeps its delegate alive for native
		/// calls; pushing the same delegate again reuses its id.
		/// </summary>
		static readonly List<lua_CSFunction> s_functions = new List<lua_CSFunction>();
		static readonly Dictionary<lua_CSFunction, int> s_functionIds = new Dictionary<lua_CSFunction, int>();

		public static int luaL_error(IntPtr L, string message)
		{
			s_pendingError = message;
			return 0;
		}

		/// <summary>
		/// Pushes fn as a raw C closure over the dispatcher; LuaEnv wraps it before Lua sees it.
		/// </summary>
		internal static unsafe void lua_pushrawcsfunction(IntPtr L, lua_CSFunction fn)
		{
			int id;
			if (!s_functionIds.TryGetValue(fn, out id))
			{
				id = s_functions.Count;
				s_functions.Add(fn);
				s_functionIds.Add(fn, id);
			}
			lua_pushinteger(L, id);
			// XLua pushes each delegate's own function pointer; here every C# function is the one
			// Dispatch entry, with its list index as upvalue 1.
			lua_pushcclosure(L, (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Dispatch, 1);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		static int Dispatch(IntPtr L)
		{
			int results = 0;
			// Cleared first so a message left over from before cannot be mistaken for this call's
			// error.
			s_pendingError = null;
			try
			{
				// LUA_REGISTRYINDEX - 1 is lua_upvalueindex(1) in Lua 5.4, the id pushed by
				// lua_pushrawcsfunction.
				results = s_functions[(int)lua_tointegerx(L, LuaIndexes.LUA_REGISTRYINDEX - 1, IntPtr.Zero)](L);
			}
			catch (Exception e)
			{
				// An exception turns into the error message, so it never unwinds through Lua's
				// native frames.
				s_pendingError = "c# exception:" + e;
			}
			if (s_pendingError == null)
			{
				return results;
			}
			// An error comes back as two ordinary results, tag then message, not as a Lua error.
			lua_pushlightuserdata(L, ErrorTag);
			lua_pushstring(L, s_pendingError);
			s_pendingError = null;
			return 2;
		}

		// The native modules XLuaManager adds. Nothing here calls into them, so each is an empty
		// module table that require can load.
		public static int LoadRapidJson(IntPtr L)
		{
			lua_createtable(L, 0, 0);
			return 1;
		}

		public static int LoadLpeg(IntPtr L)
		{
			lua_createtable(L, 0, 0);
			return 1;
		}

		public static int LoadLuaProfobuf(IntPtr L)
		{
			lua_createtable(L, 0, 0);
			return 1;
		}

		public static int LoadFFI(IntPtr L)
		{
			lua_createtable(L, 0, 0);
			return 1;
		}
	}
}
