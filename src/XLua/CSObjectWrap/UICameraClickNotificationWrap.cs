/*
 * Binds UICamera.ClickNotification for Lua. __Register places the None, Always and BasedOnDelta
 * constants and a __CastFrom function in the type's class table for one Lua state. __CastFrom
 * converts a number or a constant name into the enum and pushes it back through the state's
 * translator.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UICameraClickNotificationWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UICamera.ClickNotification);
			// The object side is opened and closed empty because no instance members are exposed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 counts the three constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UICamera.ClickNotification.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Always", UICamera.ClickNotification.Always);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BasedOnDelta", UICamera.ClickNotification.BasedOnDelta);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// This is the native entry point Lua calls as __CastFrom. It reads its single argument
		/// from index 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers are cast directly, so any integer Lua supplies becomes a
			    // ClickNotification value, whether or not it names a constant.
			    translator.PushUICameraClickNotification(L, (UICamera.ClickNotification)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushUICameraClickNotification(L, UICamera.ClickNotification.None);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Always"))
                {
                    translator.PushUICameraClickNotification(L, UICamera.ClickNotification.Always);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BasedOnDelta"))
                {
                    translator.PushUICameraClickNotification(L, UICamera.ClickNotification.BasedOnDelta);
                }
			    else
			    {
			        // A string other than the three constant names raises a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UICamera.ClickNotification!");
			    }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for UICamera.ClickNotification! Expect number or string, got + " + lua_type);
			}
			
			// Exactly one value, the converted enum, is returned to Lua.
			return 1;
        }
    }
}
