/*
 * Lets Lua scripts create, start and adjust a camera field-of-view tween by wrapping TweenFOV
 * members as C functions that xLua can call. __Register runs first: it builds the instance table
 * (two methods, four getters, three setters) and the class table (a constructor and the static
 * Begin). Each callback then follows the same path: it finds the ObjectTranslator for the Lua
 * state, reads its arguments from the Lua stack, calls into TweenFOV, and pushes any result back.
 * A C# exception in any callback becomes a Lua error instead of escaping into native code.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Exposes the field-of-view tween to Lua scripts.
	/// </summary>
	public class TweenFOVWrap
	{
		/// <summary>
		/// The numbers 2, 4 and 3 passed to BeginObjectRegister equal the counts of methods,
		/// getters and setters registered below, so adding or removing a member means changing them
		/// to match.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TweenFOV);

			Utils.BeginObjectRegister(type, L, translator, 0, 2, 4, 3, -1);
			Utils.RegisterFunc(L, -3, "SetStartToCurrentValue", _m_SetStartToCurrentValue);
			Utils.RegisterFunc(L, -3, "SetEndToCurrentValue", _m_SetEndToCurrentValue);

			Utils.RegisterFunc(L, -2, "cachedCamera", _g_get_cachedCamera);
			Utils.RegisterFunc(L, -2, "value", _g_get_value);
			Utils.RegisterFunc(L, -2, "from", _g_get_from);
			Utils.RegisterFunc(L, -2, "to", _g_get_to);

			// Setters reuse the getter names, so reading obj.value in Lua goes to _g_get_value and
			// assigning obj.value goes to _s_set_value.
			Utils.RegisterFunc(L, -1, "value", _s_set_value);
			Utils.RegisterFunc(L, -1, "from", _s_set_from);
			Utils.RegisterFunc(L, -1, "to", _s_set_to);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Begin is registered on the class table rather than on instances, so Lua calls it as
			// TweenFOV.Begin(...) with no self argument.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, -4, "Begin", _m_Begin_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

		/// <summary>
		/// The MonoPInvokeCallback attribute lets AOT builds such as IL2CPP hand this static method
		/// to native Lua as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor only accepts a stack holding exactly one value, so passing any
				// real argument falls through to the "invalid arguments" error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					var instance = new TweenFOV();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				// The exception text, including its stack trace, is turned into a Lua error so
				// that it does not cross the native boundary.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to TweenFOV constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_Begin_xlua_st_(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 is the GameObject; because Begin is static, no self value comes first.
				var go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				// lua_tonumber yields 0 for a value that is not a number, so Begin(go, 0.5, 60)
				// gives duration 0.5 and value 60, while Begin(go, "x", 60) silently gives
				// duration 0; the double is then narrowed to float.
				float duration = (float)LuaAPI.lua_tonumber(L, 2);
				float value = (float)LuaAPI.lua_tonumber(L, 3);

				TweenFOV result = TweenFOV.Begin(go, duration, value);
				translator.Push(L, result);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_SetStartToCurrentValue(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// FastGetCSObj reads slot 1 because Lua's colon syntax,
				// tween:SetStartToCurrentValue(), passes the tween as the first argument.
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				self.SetStartToCurrentValue();
				// Returning 0 tells Lua that the call leaves no results.
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_SetEndToCurrentValue(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				self.SetEndToCurrentValue();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_cachedCamera(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				// The camera is pushed as an object reference, so Lua gets a wrapped UnityEngine
				// object and not a copy of its fields.
				translator.Push(L, self.cachedCamera);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// The return count sits after the try, so it is reached only when the push succeeded.
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_value(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, self.value);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_from(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, self.from);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_to(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushnumber(L, self.to);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _s_set_value(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				// For an assignment such as tween.value = 45, slot 1 holds the tween and slot 2
				// holds 45, which becomes 45f.
				self.value = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _s_set_from(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				self.from = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _s_set_to(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFOV)translator.FastGetCSObj(L, 1);
				// The to setter follows the same stack layout as the other setters and also treats
				// non-numbers as 0.
				self.to = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
