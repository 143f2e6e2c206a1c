/*
 * Exposes TweenFill to Lua with the same pattern as the field-of-view wrapper, but with no camera
 * getter, so only three getters are registered. __Register must run before Lua touches the type;
 * afterwards each callback finds the state's ObjectTranslator, reads its arguments, calls
 * TweenFill, and pushes the result. The static Begin starts a fill tween on a GameObject; the
 * instance methods copy the current value into the start or end point; the value, from and to
 * numbers can be read and written.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// Exposes the fill tween to Lua scripts.
	/// </summary>
	public class TweenFillWrap
	{
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TweenFill);

			// The getter count here is 3, not 4, because this type has no camera getter; it must
			// match the three _g_get_ registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 3, -1);
			Utils.RegisterFunc(L, -3, "SetStartToCurrentValue", _m_SetStartToCurrentValue);
			Utils.RegisterFunc(L, -3, "SetEndToCurrentValue", _m_SetEndToCurrentValue);

			Utils.RegisterFunc(L, -2, "value", _g_get_value);
			Utils.RegisterFunc(L, -2, "from", _g_get_from);
			Utils.RegisterFunc(L, -2, "to", _g_get_to);

			Utils.RegisterFunc(L, -1, "value", _s_set_value);
			Utils.RegisterFunc(L, -1, "from", _s_set_from);
			Utils.RegisterFunc(L, -1, "to", _s_set_to);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The constructor passed here is what lets Lua call TweenFill() directly to get a
			// fresh instance.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, -4, "Begin", _m_Begin_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A single stack value means the call had no arguments of its own; in every other
				// case the method reaches the error return at the end.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					var instance = new TweenFill();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to TweenFill constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_Begin_xlua_st_(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// If slot 1 does not hold a GameObject, the cast can throw, and the catch below
				// reports that exception as a Lua error.
				var go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
				float duration = (float)LuaAPI.lua_tonumber(L, 2);
				float value = (float)LuaAPI.lua_tonumber(L, 3);

				// Begin's result is pushed so that Lua can chain further calls on the returned
				// tween.
				TweenFill result = TweenFill.Begin(go, duration, value);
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
				// The cast assumes slot 1 holds a TweenFill; with the wrong object type it throws,
				// and the catch turns that into a Lua error.
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
				self.SetStartToCurrentValue();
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
				self.SetEndToCurrentValue();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_value(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
				// The float field is widened to a Lua number before it is pushed, so reading from
				// Lua never loses precision.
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
				// A Lua call such as tween.value = 0.25 arrives with the tween in slot 1 and 0.25
				// in slot 2.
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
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
				var self = (TweenFill)translator.FastGetCSObj(L, 1);
				// Like the other setters, this one returns 0 because an assignment gives Lua no
				// value back.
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
