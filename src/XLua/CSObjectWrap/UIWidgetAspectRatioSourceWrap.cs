/*
 * Registers UIWidget.AspectRatioSource for Lua. Its Free, BasedOnWidth and BasedOnHeight constants
 * become class-table fields, next to a __CastFrom converter. __CastFrom accepts a number or a
 * constant name and pushes the matching enum value using the translator tied to the calling state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UIWidgetAspectRatioSourceWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIWidget.AspectRatioSource);
			// The object side is opened and closed with nothing in between because the enum has no
			// instance members to expose.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 counts the three constants and __CastFrom added below.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Free", UIWidget.AspectRatioSource.Free);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasedOnWidth", UIWidget.AspectRatioSource.BasedOnWidth);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasedOnHeight", UIWidget.AspectRatioSource.BasedOnHeight);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// This native callback reads the value to convert from stack index 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The integer is cast without validation, so any number produces an
			    // AspectRatioSource value.
			    translator.PushUIWidgetAspectRatioSource(L, (UIWidget.AspectRatioSource)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // "BasedOnWidth" and "BasedOnHeight" are compared in full, so sharing a prefix
			    // does not cause a mismatch.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Free"))
                {
                    translator.PushUIWidgetAspectRatioSource(L, UIWidget.AspectRatioSource.Free);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BasedOnWidth"))
                {
                    translator.PushUIWidgetAspectRatioSource(L, UIWidget.AspectRatioSource.BasedOnWidth);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BasedOnHeight"))
                {
                    translator.PushUIWidgetAspectRatioSource(L, UIWidget.AspectRatioSource.BasedOnHeight);
                }
			    else
			    {
			        // Names outside the three constants raise a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UIWidget.AspectRatioSource!");
			    }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for UIWidget.AspectRatioSource! Expect number or string, got + " + lua_type);
			}
			
			// Exactly one result, the converted value, goes back to Lua.
			return 1;
        }
    }
}
