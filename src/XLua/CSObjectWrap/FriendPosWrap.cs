/*
 * Registers the FriendPos enum with a Lua state so scripts can read its three members and convert
 * values into it. __Register writes Outdoor0, Outdoor1 and Indoor0 plus __CastFrom into the class
 * table. __CastFrom accepts a number or one of those names and pushes the matching FriendPos.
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
    
    public class FriendPosWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendPos);
			// FriendPos values carry no instance members for Lua, hence the zero counts and null
			// callbacks. The empty pair still closes before class registration starts, keeping the
			// stack layout that the -4 offsets below rely on.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Field count 4 is three members plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			// Stack slot -4 is the class table created by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "Outdoor0", FriendPos.Outdoor0);
            Utils.RegisterObject(L, translator, -4, "Outdoor1", FriendPos.Outdoor1);
            Utils.RegisterObject(L, translator, -4, "Indoor0", FriendPos.Indoor0);
            // Makes FriendPos.__CastFrom(x) available to Lua.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Closes and pops the class registration tables.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Marks the method as a native-callable lua_CSFunction; it reads its input from Lua stack
        /// slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No range check: 5 becomes (FriendPos)5 even if no member has that value.
                translator.PushFriendPos(L, (FriendPos)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is by exact member name, in declaration order; "Indoor0" pushes
                // FriendPos.Indoor0.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Outdoor0"))
                {
                    translator.PushFriendPos(L, FriendPos.Outdoor0);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Outdoor1"))
                {
                    translator.PushFriendPos(L, FriendPos.Outdoor1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Indoor0"))
                {
                    translator.PushFriendPos(L, FriendPos.Indoor0);
                }
                else
                {
                    // Any other string, such as "Indoor1", raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for FriendPos!");
                }
                
            }
            else
            {
                // A table, boolean, nil or absent argument ends here, and the LuaTypes name is
                // appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for FriendPos! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed FriendPos, is returned to Lua.
            return 1;
        }
        
    }
}
