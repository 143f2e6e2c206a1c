/*
 * Exposes UIInput.InputType to Lua: __Register fills a Lua class table with the three named values
 * and __CastFrom, and __CastFrom converts a Lua number or value name into a pushed
 * UIInput.InputType. Both look up the translator for the given state in ObjectTranslatorPool.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIInputInputTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UIInput.InputType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UIInput.InputType), L, translator, null, null,
                null, null, null);

            // Count 4 covers Standard, AutoCorrect, Password and __CastFrom.
            Utils.BeginClassRegister(typeof(UIInput.InputType), L, null, 4, 0, 0);
            // Index -4 addresses the class table opened by BeginClassRegister, counted from the
            // stack top.
            Utils.RegisterObject(L, translator, -4, "Standard", UIInput.InputType.Standard);
            
            Utils.RegisterObject(L, translator, -4, "AutoCorrect", UIInput.InputType.AutoCorrect);
            
            Utils.RegisterObject(L, translator, -4, "Password", UIInput.InputType.Password);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIInput.InputType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// xlua_tointeger reads argument 1, and the cast accepts any integer, named or not.
				translator.PushUIInputInputType(L, (UIInput.InputType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Standard"))
				{
					translator.PushUIInputInputType(L, UIInput.InputType.Standard);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AutoCorrect"))
				{
					translator.PushUIInputInputType(L, UIInput.InputType.AutoCorrect);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Password"))
				{
					translator.PushUIInputInputType(L, UIInput.InputType.Password);
				}
				
				else
				{
					// Raises a Lua error for strings other than the three names.
					return LuaAPI.luaL_error(L, "invalid string for UIInput.InputType!");
				}
			}
			else
			{
				// Nil, booleans, tables, a missing argument and any other type land here; the
				// message carries the LuaTypes value seen.
				return LuaAPI.luaL_error(L, "invalid lua type for UIInput.InputType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
    }
}
