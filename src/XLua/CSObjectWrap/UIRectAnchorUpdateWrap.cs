/*
 * Registers UIRect.AnchorUpdate with a Lua state. Its OnEnable, OnUpdate and OnStart constants
 * become fields of the class table, next to a __CastFrom function. __CastFrom turns a Lua number
 * or constant name into the enum value through the translator for the same state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UIRectAnchorUpdateWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UIRect.AnchorUpdate);
			// No instance methods or properties exist to bind, so every object-side count is zero.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 4 matches the three constants plus __CastFrom registered before
		    // EndClassRegister.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnEnable", UIRect.AnchorUpdate.OnEnable);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnUpdate", UIRect.AnchorUpdate.OnUpdate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnStart", UIRect.AnchorUpdate.OnStart);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Lua calls this through a native function pointer and passes the value to convert at
		/// index 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // A numeric argument is cast without a range check, so any integer gives an
			    // AnchorUpdate value.
			    translator.PushUIRectAnchorUpdate(L, (UIRect.AnchorUpdate)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "OnEnable"))
                {
                    translator.PushUIRectAnchorUpdate(L, UIRect.AnchorUpdate.OnEnable);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "OnUpdate"))
                {
                    translator.PushUIRectAnchorUpdate(L, UIRect.AnchorUpdate.OnUpdate);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "OnStart"))
                {
                    translator.PushUIRectAnchorUpdate(L, UIRect.AnchorUpdate.OnStart);
                }
			    else
			    {
			        // An unmatched string stops the call with a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UIRect.AnchorUpdate!");
			    }
			}
			else
			{
				// Non-number, non-string arguments fail with a message that includes the received
				// Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for UIRect.AnchorUpdate! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
