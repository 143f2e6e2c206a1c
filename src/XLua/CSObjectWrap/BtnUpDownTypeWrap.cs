/*
 * Makes the BtnUpDownType enum usable from Lua by registering its Up and Down values and a
 * __CastFrom converter on the class table for the state L. __CastFrom accepts either a number or
 * one of those two names and pushes the matching BtnUpDownType.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class BtnUpDownTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BtnUpDownType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(BtnUpDownType), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(BtnUpDownType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Up", BtnUpDownType.Up);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Down", BtnUpDownType.Down);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(BtnUpDownType), L, translator);
		}
		
		/// <summary>
		/// The attribute lets native Lua call this static method as a callback when the build is
		/// compiled ahead of time, as under IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// There is no range check: 7 is cast to BtnUpDownType even if no member has that
				// value.
				translator.PushBtnUpDownType(L, (BtnUpDownType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "Up"))
				{
					translator.PushBtnUpDownType(L, BtnUpDownType.Up);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Down"))
				{
					translator.PushBtnUpDownType(L, BtnUpDownType.Down);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for BtnUpDownType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BtnUpDownType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
		
		
		
		
		
	}
}
