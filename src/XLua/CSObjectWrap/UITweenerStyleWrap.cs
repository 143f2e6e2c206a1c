/*
 * Gives Lua access to UITweener.Style. __Register adds the Once, Loop and PingPong constants and a
 * __CastFrom function to the class table for one state. __CastFrom converts a Lua number or name
 * into a Style value and pushes it through that state's translator.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UITweenerStyleWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UITweener.Style);
			// Style exposes no instance members, so the object registration has zero counts and
			// null callbacks.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Three constants plus __CastFrom make the 4 entries.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Once", UITweener.Style.Once);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Loop", UITweener.Style.Loop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PingPong", UITweener.Style.PingPong);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The argument to convert arrives at index 1. The return value tells Lua how many results
		/// were pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // An integer is cast directly, with no check that it names a declared Style.
			    translator.PushUITweenerStyle(L, (UITweener.Style)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Once"))
                {
                    translator.PushUITweenerStyle(L, UITweener.Style.Once);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Loop"))
                {
                    translator.PushUITweenerStyle(L, UITweener.Style.Loop);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "PingPong"))
                {
                    translator.PushUITweenerStyle(L, UITweener.Style.PingPong);
                }
			    else
			    {
			        // A string other than the three names raises a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UITweener.Style!");
			    }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for UITweener.Style! Expect number or string, got + " + lua_type);
			}
			
			// On success, the single Style value is left for Lua.
			return 1;
        }
    }
}
