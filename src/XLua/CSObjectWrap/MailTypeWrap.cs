/*
 * Lets Lua scripts use the MailType enum through xLua. __Register stores the twelve members, None
 * through TestPrize, and a __CastFrom function in a class table. __CastFrom turns a Lua integer or
 * member-name string into a MailType and pushes it as the sole result. Every call resolves the
 * ObjectTranslator tied to the given Lua state via ObjectTranslatorPool.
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
    
    public class MailTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MailType);
			// MailType has no instance methods, fields or metamethods for Lua, so the object
			// metatable is built empty. Closing it first leaves the stack ready for the class
			// tables.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Count 13 is the twelve MailType members plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 13, 0, 0);
			// Each RegisterObject stores a member into the class table at stack index -4, making
			// MailType.Friend readable from Lua.
			Utils.RegisterObject(L, translator, -4, "None", MailType.None);
            Utils.RegisterObject(L, translator, -4, "Custom", MailType.Custom);
            Utils.RegisterObject(L, translator, -4, "FinishGuide", MailType.FinishGuide);
            Utils.RegisterObject(L, translator, -4, "Friend", MailType.Friend);
            Utils.RegisterObject(L, translator, -4, "Share", MailType.Share);
            Utils.RegisterObject(L, translator, -4, "Ads", MailType.Ads);
            Utils.RegisterObject(L, translator, -4, "Comments", MailType.Comments);
            Utils.RegisterObject(L, translator, -4, "FirstCharge", MailType.FirstCharge);
            Utils.RegisterObject(L, translator, -4, "VipProfit", MailType.VipProfit);
            Utils.RegisterObject(L, translator, -4, "Cdkey", MailType.Cdkey);
            Utils.RegisterObject(L, translator, -4, "PayGift", MailType.PayGift);
            Utils.RegisterObject(L, translator, -4, "TestPrize", MailType.TestPrize);
            // Lua calls MailType.__CastFrom(value) to convert.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Closes the class registration and pops its tables.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Allows native Lua to invoke this static method as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Branches on argument 1's type: number, string, or error for everything else.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers are cast directly without validation, so 77 yields (MailType)77.
                translator.PushMailType(L, (MailType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string is compared against up to twelve names in order; matching is exact.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushMailType(L, MailType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Custom"))
                {
                    translator.PushMailType(L, MailType.Custom);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FinishGuide"))
                {
                    translator.PushMailType(L, MailType.FinishGuide);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Friend"))
                {
                    translator.PushMailType(L, MailType.Friend);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Share"))
                {
                    translator.PushMailType(L, MailType.Share);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Ads"))
                {
                    translator.PushMailType(L, MailType.Ads);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Comments"))
                {
                    translator.PushMailType(L, MailType.Comments);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FirstCharge"))
                {
                    translator.PushMailType(L, MailType.FirstCharge);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VipProfit"))
                {
                    translator.PushMailType(L, MailType.VipProfit);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Cdkey"))
                {
                    // The name must be "Cdkey" exactly as written in C#; "CDKey" raises the error
                    // below.
                    translator.PushMailType(L, MailType.Cdkey);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PayGift"))
                {
                    translator.PushMailType(L, MailType.PayGift);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TestPrize"))
                {
                    translator.PushMailType(L, MailType.TestPrize);
                }
                else
                {
                    // Unknown strings raise a Lua error instead of returning a value.
                    return LuaAPI.luaL_error(L, "invalid string for MailType!");
                }
                
            }
            else
            {
                // Appends the received LuaTypes name, such as LUA_TNIL for a nil argument.
                return LuaAPI.luaL_error(L, "invalid lua type for MailType! Expect number or string, got + " + lua_type);
            }
            
            // A single result, the pushed MailType, is returned.
            return 1;
        }
        
    }
}
