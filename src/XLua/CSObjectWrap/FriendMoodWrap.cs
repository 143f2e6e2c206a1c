/*
 * Publishes the FriendMood enum to Lua scripts via xLua. __Register fills a class table with the
 * five members and a __CastFrom function. __CastFrom converts a Lua integer or a member-name
 * string into a FriendMood and pushes it onto the stack. Each call resolves the ObjectTranslator
 * for its Lua state from ObjectTranslatorPool, since these static methods only receive the raw
 * state pointer.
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
    
    public class FriendMoodWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendMood);
			// With no instance methods, fields or metamethods, the object-side registration is
			// opened and closed empty. This must finish before BeginClassRegister, whose -4
			// offsets assume only its own tables sit on top of the stack.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count 6 covers None, Hate, Normal, Like, SpLike and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			// Writes each member into the class table at stack index -4, so Lua code reads
			// FriendMood.Like directly.
			Utils.RegisterObject(L, translator, -4, "None", FriendMood.None);
            Utils.RegisterObject(L, translator, -4, "Hate", FriendMood.Hate);
            Utils.RegisterObject(L, translator, -4, "Normal", FriendMood.Normal);
            Utils.RegisterObject(L, translator, -4, "Like", FriendMood.Like);
            Utils.RegisterObject(L, translator, -4, "SpLike", FriendMood.SpLike);
            // Registered beside the members so Lua can call FriendMood.__CastFrom("Hate").
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Ends the class registration and pops the tables opened for it.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// This attribute lets the static method serve as a lua_CSFunction that native Lua calls
        /// back into.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only numbers and strings are accepted; any other type, including nil, goes to the
            // last error branch.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast directly, so values outside the declared members still
                // produce a FriendMood, e.g. (FriendMood)42.
                translator.PushFriendMood(L, (FriendMood)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Candidate names are tried one after another, and the first exact match wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushFriendMood(L, FriendMood.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hate"))
                {
                    translator.PushFriendMood(L, FriendMood.Hate);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushFriendMood(L, FriendMood.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Like"))
                {
                    translator.PushFriendMood(L, FriendMood.Like);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpLike"))
                {
                    translator.PushFriendMood(L, FriendMood.SpLike);
                }
                else
                {
                    // An unmatched string such as "like" raises a Lua error rather than returning
                    // a value.
                    return LuaAPI.luaL_error(L, "invalid string for FriendMood!");
                }
                
            }
            else
            {
                // Appends the offending LuaTypes value, for example LUA_TBOOLEAN when given true.
                return LuaAPI.luaL_error(L, "invalid lua type for FriendMood! Expect number or string, got + " + lua_type);
            }
            
            // Signals one return value: the FriendMood pushed in whichever branch matched.
            return 1;
        }
        
    }
}
