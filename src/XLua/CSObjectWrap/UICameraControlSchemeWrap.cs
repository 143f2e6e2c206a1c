/*
 * Makes UICamera.ControlScheme usable from Lua. __Register fills a class table with the Mouse,
 * Touch and Controller constants and a __CastFrom converter. __CastFrom accepts a number or one of
 * those names and pushes the matching enum value using the translator bound to the calling state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UICameraControlSchemeWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UICamera.ControlScheme);
			// Zero counts and the null arguments below mean no instance members are exposed to
			// Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Four class entries follow: three constants and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mouse", UICamera.ControlScheme.Mouse);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Touch", UICamera.ControlScheme.Touch);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Controller", UICamera.ControlScheme.Controller);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute keeps this static method callable from native Lua in AOT builds.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast to ControlScheme unchecked, so out-of-range numbers pass
			    // through as values of the type.
			    translator.PushUICameraControlScheme(L, (UICamera.ControlScheme)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Mouse"))
                {
                    translator.PushUICameraControlScheme(L, UICamera.ControlScheme.Mouse);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Touch"))
                {
                    translator.PushUICameraControlScheme(L, UICamera.ControlScheme.Touch);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Controller"))
                {
                    translator.PushUICameraControlScheme(L, UICamera.ControlScheme.Controller);
                }
			    else
			    {
			        // Unknown names raise a Lua error rather than falling back to a default
			        // scheme.
			        return LuaAPI.luaL_error(L, "invalid string for UICamera.ControlScheme!");
			    }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for UICamera.ControlScheme! Expect number or string, got + " + lua_type);
			}
			
			// The return value 1 tells Lua that one result, the pushed enum, is on the stack.
			return 1;
        }
    }
}
