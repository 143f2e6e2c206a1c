/*
 * Exposes the EncryptFlag enum to Lua through xLua. __Register builds an empty instance metatable
 * and a class table that holds each member plus a __CastFrom converter. __CastFrom turns a Lua
 * number or member-name string into an EncryptFlag and pushes it back to Lua. Both methods look up
 * the ObjectTranslator bound to the incoming Lua state.
 */
namespace XLua.CSObjectWrap {
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using System;
    using UnityEngine;
    using UnityEngine.Analytics;
    using UnityEngine.Assertions;
    using UnityEngine.Audio;
    using UnityEngine.Diagnostics;
    using UnityEngine.Events;
    using UnityEngine.Experimental.Rendering;
    using UnityEngine.LowLevel;
    using UnityEngine.Networking;
    using UnityEngine.Playables;
    using UnityEngine.Profiling;
    using UnityEngine.Purchasing;
    using UnityEngine.Purchasing.Default;
    using UnityEngine.Purchasing.Security;
    using UnityEngine.Rendering;
    using UnityEngine.Scripting;
    using UnityEngine.SocialPlatforms;
    using UnityEngine.SceneManagement;
    using UnityEngine.Tilemaps;
    using UnityEngine.U2D;
    using UnityEngine.UI;
    using UnityEngine.Video;
    using XLua;
    using DG.Tweening;
    
    public class EncryptFlagWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EncryptFlag);
			// The enum has no instance members to expose, so this pair gets zero counts and null
			// handlers. It is closed before class registration opens because each End call pops
			// the tables its Begin call pushed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The field count 4 is the three members plus __CastFrom, used to presize the class
            // table.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			// Index -4 is the class table that BeginClassRegister leaves below its helper tables,
			// so Lua sees EncryptFlag.None and the like.
			Utils.RegisterObject(L, translator, -4, "None", EncryptFlag.None);
            Utils.RegisterObject(L, translator, -4, "Int", EncryptFlag.Int);
            Utils.RegisterObject(L, translator, -4, "Long", EncryptFlag.Long);
            // Lua calls the converter as EncryptFlag.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Marks the static method as a lua_CSFunction callback invoked from native Lua code;
        /// argument 1 is the value to convert.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast without a range check, so 99 yields (EncryptFlag)99 even
                // when no member holds 99.
                translator.PushEncryptFlag(L, (EncryptFlag)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in order and must match as written; "Long" pushes
                // EncryptFlag.Long.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushEncryptFlag(L, EncryptFlag.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Int"))
                {
                    translator.PushEncryptFlag(L, EncryptFlag.Int);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Long"))
                {
                    translator.PushEncryptFlag(L, EncryptFlag.Long);
                }
                else
                {
                    // luaL_error raises a Lua error, so an unknown name gives the caller no value.
                    return LuaAPI.luaL_error(L, "invalid string for EncryptFlag!");
                }
                
            }
            else
            {
                // Reached for nil, booleans, tables or a missing argument; the message ends with
                // the LuaTypes name, such as LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for EncryptFlag! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed enum value, goes back to Lua.
            return 1;
        }
        
    }
}
