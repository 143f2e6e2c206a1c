/*
 * Exposes the LoginType enum to Lua with its five members SDK, QQ, WX, GUEST and SMS plus a
 * __CastFrom converter. __Register builds the class table for state L. __CastFrom pushes a
 * LoginType built from a Lua number or from one of those member names.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class LoginTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LoginType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(LoginType), L, translator, null, null, 
			    null, null, null);

		    // 6 is the number of class entries: the five constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(LoginType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDK", LoginType.SDK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QQ", LoginType.QQ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WX", LoginType.WX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUEST", LoginType.GUEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMS", LoginType.SMS);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(LoginType), L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted: 42 is cast to LoginType even if no member equals 42.
				translator.PushLoginType(L, (LoginType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Up to five string comparisons run in the order listed, and the first equal name
				// is pushed.
				if(LuaAPI.xlua_is_eq_str(L, 1, "SDK"))
				{
					translator.PushLoginType(L, LoginType.SDK);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "QQ"))
				{
					translator.PushLoginType(L, LoginType.QQ);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "WX"))
				{
					translator.PushLoginType(L, LoginType.WX);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GUEST"))
				{
					translator.PushLoginType(L, LoginType.GUEST);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SMS"))
				{
					translator.PushLoginType(L, LoginType.SMS);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for LoginType!");
				}
			}
			else
			{
				// Reached for nil, booleans, tables and other non-number, non-string values, and
				// the message includes the actual Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for LoginType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
		
		
		
		
		
	}
}
