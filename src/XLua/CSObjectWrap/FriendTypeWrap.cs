/*
 * Binds the FriendType enum into xLua so Lua scripts see its eight members as fields of a class
 * table. The same table holds a __CastFrom function. __Register runs two Begin/End register pairs
 * in sequence against the Lua stack. __CastFrom maps a Lua number or name string onto a FriendType
 * and leaves it as the single result. Every call first fetches the ObjectTranslator for the state
 * from the shared ObjectTranslatorPool.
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
    
    public class FriendTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendType);
			// The enum has no instance API for Lua, so counts are zero and handlers null. Ending
			// this pair before the class pair begins keeps the stack offsets used below correct.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count 9 equals the eight members from None through Max plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 9, 0, 0);
			// Each member lands in the class table at index -4, below the three helper tables
			// BeginClassRegister also pushed.
			Utils.RegisterObject(L, translator, -4, "None", FriendType.None);
            Utils.RegisterObject(L, translator, -4, "ChaCha", FriendType.ChaCha);
            Utils.RegisterObject(L, translator, -4, "DuXiaoLang", FriendType.DuXiaoLang);
            Utils.RegisterObject(L, translator, -4, "DaXia", FriendType.DaXia);
            Utils.RegisterObject(L, translator, -4, "GuiWu", FriendType.GuiWu);
            Utils.RegisterObject(L, translator, -4, "ATai", FriendType.ATai);
            Utils.RegisterObject(L, translator, -4, "QuanJi", FriendType.QuanJi);
            // Max is exposed and castable like every other member.
            Utils.RegisterObject(L, translator, -4, "Max", FriendType.Max);
            // Lua converts with FriendType.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Pops the class registration tables.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Required so native Lua can call this static method as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Dispatches on the type of argument 1: number, string, or anything else as an error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without validation, so -1 gives (FriendType)(-1) rather than
                // an error.
                translator.PushFriendType(L, (FriendType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Up to eight sequential comparisons are made; the name must match a member
                // exactly.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushFriendType(L, FriendType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ChaCha"))
                {
                    translator.PushFriendType(L, FriendType.ChaCha);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DuXiaoLang"))
                {
                    translator.PushFriendType(L, FriendType.DuXiaoLang);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DaXia"))
                {
                    translator.PushFriendType(L, FriendType.DaXia);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GuiWu"))
                {
                    translator.PushFriendType(L, FriendType.GuiWu);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ATai"))
                {
                    translator.PushFriendType(L, FriendType.ATai);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "QuanJi"))
                {
                    translator.PushFriendType(L, FriendType.QuanJi);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Max"))
                {
                    // The string "Max" resolves here just like a regular member name.
                    translator.PushFriendType(L, FriendType.Max);
                }
                else
                {
                    // An unrecognized name, such as "chacha" in lower case, raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for FriendType!");
                }
                
            }
            else
            {
                // The error text ends with the LuaTypes name of the bad argument, such as
                // LUA_TNIL.
                return LuaAPI.luaL_error(L, "invalid lua type for FriendType! Expect number or string, got + " + lua_type);
            }
            
            // Reports one result to Lua: the FriendType pushed above.
            return 1;
        }
        
    }
}
