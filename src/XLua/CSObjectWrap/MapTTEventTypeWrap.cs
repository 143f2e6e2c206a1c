/*
 * Exposes MapTTEventType to Lua through xLua. __Register sets up a class table holding None,
 * Start, Text, Prize, Select and End, plus a __CastFrom function. __CastFrom converts a Lua number
 * or member-name string into a MapTTEventType and pushes it. The register calls form two Begin/End
 * pairs that must run in sequence, since each End pops what its Begin placed on the Lua stack.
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
    
    public class MapTTEventTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MapTTEventType);
			// No instance members are exposed, hence the zero counts and null callbacks.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Field count 7 is six members plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 7, 0, 0);
			// Index -4 is the class table beneath BeginClassRegister's three helper tables.
			Utils.RegisterObject(L, translator, -4, "None", MapTTEventType.None);
            Utils.RegisterObject(L, translator, -4, "Start", MapTTEventType.Start);
            Utils.RegisterObject(L, translator, -4, "Text", MapTTEventType.Text);
            Utils.RegisterObject(L, translator, -4, "Prize", MapTTEventType.Prize);
            Utils.RegisterObject(L, translator, -4, "Select", MapTTEventType.Select);
            Utils.RegisterObject(L, translator, -4, "End", MapTTEventType.End);
            // Scripts convert values with MapTTEventType.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Pops the class tables opened by BeginClassRegister.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Marks this static method as a lua_CSFunction native Lua can call; argument 1 is the
        /// input.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Any argument type besides number or string, including nil, reaches the final error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast with no bounds check, so 9 gives (MapTTEventType)9.
                translator.PushMapTTEventType(L, (MapTTEventType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Six names are compared in order until one matches exactly; "Select" pushes
                // MapTTEventType.Select.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Start"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.Start);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Text"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.Text);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Prize"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.Prize);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Select"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.Select);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "End"))
                {
                    translator.PushMapTTEventType(L, MapTTEventType.End);
                }
                else
                {
                    // A string such as "Finish" matches no member and raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for MapTTEventType!");
                }
                
            }
            else
            {
                // The message includes the LuaTypes value received, e.g. LUA_TBOOLEAN.
                return LuaAPI.luaL_error(L, "invalid lua type for MapTTEventType! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the MapTTEventType pushed by the matched branch.
            return 1;
        }
        
    }
}
