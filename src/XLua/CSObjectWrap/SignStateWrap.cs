/*
 * Registers the SignState enum with xLua so Lua can read its two members, ToSign and Signed, and
 * convert values with __CastFrom. __Register builds an empty object metatable and a class table.
 * __CastFrom maps a number or member name to a SignState and pushes it.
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
    
    public class SignStateWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SignState);
			// SignState has no instance members for Lua, so this pair registers nothing and closes
			// before class registration begins.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count 3 is ToSign, Signed and __CastFrom; there is no None member in this enum.
            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			// Stores members in the class table at index -4, e.g. SignState.Signed.
			Utils.RegisterObject(L, translator, -4, "ToSign", SignState.ToSign);
            Utils.RegisterObject(L, translator, -4, "Signed", SignState.Signed);
            // Lua calls SignState.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Lets native Lua call this as a lua_CSFunction with the input in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast unchecked, so 2 gives (SignState)2 whether or not a member has
                // that value.
                translator.PushSignState(L, (SignState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the exact names "ToSign" and "Signed" are recognized.
                if (LuaAPI.xlua_is_eq_str(L, 1, "ToSign"))
                {
                    translator.PushSignState(L, SignState.ToSign);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Signed"))
                {
                    translator.PushSignState(L, SignState.Signed);
                }
                else
                {
                    // Any other string raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SignState!");
                }
                
            }
            else
            {
                // Non-number, non-string input, including nil, fails with the LuaTypes name
                // appended.
                return LuaAPI.luaL_error(L, "invalid lua type for SignState! Expect number or string, got + " + lua_type);
            }
            
            // Returns the single pushed SignState.
            return 1;
        }
        
    }
}
