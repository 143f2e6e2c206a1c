/*
 * Exposes LetterNPCType to Lua through xLua. __Register fills a class table with the twelve
 * members, None through Max, plus a __CastFrom converter. __CastFrom accepts either a number, cast
 * directly, or a member-name string, matched in sequence, and pushes the resulting LetterNPCType.
 * Each static entry point recovers the ObjectTranslator for its Lua state from
 * ObjectTranslatorPool before touching values.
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
    
    public class LetterNPCTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LetterNPCType);
			// No instance members are exposed, so the object pair is registered empty. It is
			// closed before the class pair opens so the stack holds only the class tables when the
			// -4 offsets are used.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count 13 is twelve members plus __CastFrom; this number, the RegisterObject
            // calls and the string chain all change together when the enum changes.
            Utils.BeginClassRegister(type, L, null, 13, 0, 0);
			// Slot -4 is the class table, so Lua sees LetterNPCType.Diao and the like as plain
			// fields.
			Utils.RegisterObject(L, translator, -4, "None", LetterNPCType.None);
            Utils.RegisterObject(L, translator, -4, "Diao", LetterNPCType.Diao);
            Utils.RegisterObject(L, translator, -4, "Huanx", LetterNPCType.Huanx);
            Utils.RegisterObject(L, translator, -4, "Hudie", LetterNPCType.Hudie);
            Utils.RegisterObject(L, translator, -4, "Huli", LetterNPCType.Huli);
            Utils.RegisterObject(L, translator, -4, "Qingwa", LetterNPCType.Qingwa);
            Utils.RegisterObject(L, translator, -4, "Songshu", LetterNPCType.Songshu);
            Utils.RegisterObject(L, translator, -4, "Tuzi", LetterNPCType.Tuzi);
            Utils.RegisterObject(L, translator, -4, "Woniu", LetterNPCType.Woniu);
            Utils.RegisterObject(L, translator, -4, "Xiong", LetterNPCType.Xiong);
            Utils.RegisterObject(L, translator, -4, "Zhushu", LetterNPCType.Zhushu);
            // Max is registered and castable like any other member.
            Utils.RegisterObject(L, translator, -4, "Max", LetterNPCType.Max);
            // Exposed to Lua as LetterNPCType.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Pops the class registration tables.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Marks the method as a lua_CSFunction callable from native Lua; input comes from stack
        /// slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Picks a path from argument 1's Lua type; a nil or missing argument falls through to
            // the error branch.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast with no range check, so 50 produces (LetterNPCType)50 even if
                // undefined.
                translator.PushLetterNPCType(L, (LetterNPCType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in declaration order, and the first exact match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Diao"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Diao);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Huanx"))
                {
                    // The Lua name is "Huanx" exactly as in C#; other spellings fall to the error
                    // branch.
                    translator.PushLetterNPCType(L, LetterNPCType.Huanx);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hudie"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Hudie);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Huli"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Huli);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Qingwa"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Qingwa);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Songshu"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Songshu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Tuzi"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Tuzi);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Woniu"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Woniu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Xiong"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Xiong);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Zhushu"))
                {
                    translator.PushLetterNPCType(L, LetterNPCType.Zhushu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Max"))
                {
                    // "Max" resolves to the Max member like any regular name.
                    translator.PushLetterNPCType(L, LetterNPCType.Max);
                }
                else
                {
                    // Any string not listed raises a Lua error in the calling script.
                    return LuaAPI.luaL_error(L, "invalid string for LetterNPCType!");
                }
                
            }
            else
            {
                // The error message ends with the LuaTypes name, such as LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for LetterNPCType! Expect number or string, got + " + lua_type);
            }
            
            // Returns one value to Lua: the LetterNPCType pushed above.
            return 1;
        }
        
    }
}
