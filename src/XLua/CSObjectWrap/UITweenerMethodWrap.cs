/*
 * Exposes UITweener.Method to Lua. __Register adds six constants to the class table, from Linear
 * through BounceOut, along with a __CastFrom converter. __CastFrom maps a Lua number or constant
 * name to the enum and pushes it through the translator for the calling state. Lua code can then
 * pass either form wherever the enum is expected after converting it.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;

namespace XLua.CSObjectWrap
{
using Utils = XLua.Utils;
    public class UITweenerMethodWrap 
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UITweener.Method);
			// The enum has no instance members that need binding, so the object registration is
			// empty.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 7 counts six Method constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Linear", UITweener.Method.Linear);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseIn", UITweener.Method.EaseIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOut", UITweener.Method.EaseOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOut", UITweener.Method.EaseInOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BounceIn", UITweener.Method.BounceIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BounceOut", UITweener.Method.BounceOut);
            			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// The attribute lets native Lua invoke this static callback under AOT compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Numbers skip the name comparisons and are cast unchecked, so an integer outside
			    // the six constants still becomes a Method value.
			    translator.PushUITweenerMethod(L, (UITweener.Method)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // Comparisons are against whole strings, so "EaseIn" and "EaseInOut" cannot match
			    // each other whatever order the branches run in.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Linear"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.Linear);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseIn"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.EaseIn);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOut"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.EaseOut);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOut"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.EaseInOut);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BounceIn"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.BounceIn);
                }
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "BounceOut"))
                {
                    translator.PushUITweenerMethod(L, UITweener.Method.BounceOut);
                }
			    else
			    {
			        // Any other string, including a partial name, raises a Lua error.
			        return LuaAPI.luaL_error(L, "invalid string for UITweener.Method!");
			    }
			}
			else
			{
				// For other types, the error message reports the Lua type that was passed.
				return LuaAPI.luaL_error(L, "invalid lua type for UITweener.Method! Expect number or string, got + " + lua_type);
			}
			
			// One result is returned to Lua: the Method value pushed above.
			return 1;
        }
    }
}
