/*
 * Makes the ItemType enum usable from Lua under xLua. __Register publishes all thirteen members,
 * from None to SpriteEnegy, as fields of a class table along with a __CastFrom function.
 * __CastFrom converts a Lua integer or exact member name into an ItemType and pushes it. Both
 * methods run against whatever Lua state they are handed, resolving its ObjectTranslator through
 * ObjectTranslatorPool. The object and class register pairs must run in order because each End
 * pops what its Begin pushed.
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
    
    public class ItemTypeWrap {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ItemType);
			// Enums expose no instance methods, fields or metamethods here, so the object
			// metatable is registered empty.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Field count 14 is the thirteen ItemType members plus __CastFrom; if a member is
            // added, this number and the string chain below should grow with it.
            Utils.BeginClassRegister(type, L, null, 14, 0, 0);
			// Index -4 addresses the class table below the helper tables BeginClassRegister
			// pushed, so Lua reads ItemType.Food directly.
			Utils.RegisterObject(L, translator, -4, "None", ItemType.None);
            Utils.RegisterObject(L, translator, -4, "Food", ItemType.Food);
            Utils.RegisterObject(L, translator, -4, "Luck", ItemType.Luck);
            Utils.RegisterObject(L, translator, -4, "Tools", ItemType.Tools);
            Utils.RegisterObject(L, translator, -4, "Treasure", ItemType.Treasure);
            Utils.RegisterObject(L, translator, -4, "Specialty", ItemType.Specialty);
            Utils.RegisterObject(L, translator, -4, "Diary", ItemType.Diary);
            Utils.RegisterObject(L, translator, -4, "Sprite", ItemType.Sprite);
            Utils.RegisterObject(L, translator, -4, "Plant", ItemType.Plant);
            Utils.RegisterObject(L, translator, -4, "Sound", ItemType.Sound);
            Utils.RegisterObject(L, translator, -4, "Title", ItemType.Title);
            Utils.RegisterObject(L, translator, -4, "PlantFlower", ItemType.PlantFlower);
            // The Lua-side name is spelled exactly as the C# member, SpriteEnegy, so scripts must
            // use that spelling too.
            Utils.RegisterObject(L, translator, -4, "SpriteEnegy", ItemType.SpriteEnegy);
            // Lua calls this as ItemType.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
			// Finishes and pops the class registration tables.
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute lets native Lua invoke this static method as a lua_CSFunction.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Reads the type of argument 1; anything other than number or string fails at the
            // bottom.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as is, so 100 becomes (ItemType)100 without any check
                // against the member list.
                translator.PushItemType(L, (ItemType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // With thirteen names, a string may take up to thirteen comparisons; the first
                // exact match decides.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushItemType(L, ItemType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Food"))
                {
                    translator.PushItemType(L, ItemType.Food);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Luck"))
                {
                    translator.PushItemType(L, ItemType.Luck);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Tools"))
                {
                    translator.PushItemType(L, ItemType.Tools);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Treasure"))
                {
                    translator.PushItemType(L, ItemType.Treasure);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Specialty"))
                {
                    translator.PushItemType(L, ItemType.Specialty);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Diary"))
                {
                    translator.PushItemType(L, ItemType.Diary);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sprite"))
                {
                    translator.PushItemType(L, ItemType.Sprite);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Plant"))
                {
                    translator.PushItemType(L, ItemType.Plant);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sound"))
                {
                    translator.PushItemType(L, ItemType.Sound);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Title"))
                {
                    translator.PushItemType(L, ItemType.Title);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PlantFlower"))
                {
                    // Each name is compared in full, so "PlantFlower" pushes PlantFlower rather
                    // than matching the shorter "Plant" checked earlier.
                    translator.PushItemType(L, ItemType.PlantFlower);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SpriteEnegy"))
                {
                    translator.PushItemType(L, ItemType.SpriteEnegy);
                }
                else
                {
                    // An unlisted string, such as "Energy", raises a Lua error and nothing is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ItemType!");
                }
                
            }
            else
            {
                // Reached for nil, boolean, table, function or userdata arguments; the LuaTypes
                // name is appended to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for ItemType! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the ItemType pushed in the branch taken.
            return 1;
        }
        
    }
}
