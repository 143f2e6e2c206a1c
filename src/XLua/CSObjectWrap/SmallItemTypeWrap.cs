/*
 * Makes the SmallItemType enum usable from Lua under xLua. __Register builds an object metatable
 * with no members, then a class table with fifteen named item types and a __CastFrom converter.
 * Lua reads item constants such as SmallItemType.Ticket directly from that table. __CastFrom
 * accepts an integer or an item name and pushes the resulting SmallItemType through the
 * ObjectTranslator looked up for L. Because the string path tests names one by one, conversion
 * cost grows with the position of the name in the list, and a name not in the list raises a Lua
 * error instead of returning a value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class SmallItemTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All zeros and nulls: SmallItemType values in Lua carry no instance methods, getters
            // or setters.
            Utils.BeginObjectRegister(typeof(SmallItemType), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(SmallItemType), L, translator, null, null, 
			    null, null, null);

            // The 16 equals the fifteen item constants registered below plus __CastFrom; adding a
            // member means adding a RegisterObject line, raising this count and adding a matching
            // branch in __CastFrom.
            Utils.BeginClassRegister(typeof(SmallItemType), L, null, 16, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Money", SmallItemType.Money);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ticket", SmallItemType.Ticket);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Seed", SmallItemType.Seed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Manure1", SmallItemType.Manure1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Manure2", SmallItemType.Manure2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Manure3", SmallItemType.Manure3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hammer0", SmallItemType.Hammer0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hammer1", SmallItemType.Hammer1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hammer2", SmallItemType.Hammer2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RandomEgg", SmallItemType.RandomEgg);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ForestMap", SmallItemType.ForestMap);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityMap", SmallItemType.CityMap);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrassMap", SmallItemType.GrassMap);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vip", SmallItemType.Vip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AutoHaveMoney", SmallItemType.AutoHaveMoney);
			// __CastFrom lives in the same class table as the constants, so Lua calls it as
			// SmallItemType.__CastFrom.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(SmallItemType), L, translator);
        }

        /// <summary>
        /// Accepts one argument and returns 1 after pushing the converted SmallItemType;
        /// unsupported input raises a Lua error through luaL_error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The integer is cast as it is, so any number, even one with no item type behind it,
            // converts without complaint.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSmallItemType(L, (SmallItemType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Fifteen exact name comparisons follow in the order the constants were
                // registered; the first match pushes its member and returns, so a name near the
                // end such as AutoHaveMoney is checked only after the fourteen before it fail.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Money"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Money);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Ticket"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Ticket);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Seed"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Seed);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Manure1"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Manure1);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Manure2"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Manure2);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Manure3"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Manure3);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Hammer0"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Hammer0);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Hammer1"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Hammer1);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Hammer2"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Hammer2);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "RandomEgg"))
                {
                    translator.PushSmallItemType(L, SmallItemType.RandomEgg);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "ForestMap"))
                {
                    translator.PushSmallItemType(L, SmallItemType.ForestMap);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "CityMap"))
                {
                    translator.PushSmallItemType(L, SmallItemType.CityMap);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "GrassMap"))
                {
                    translator.PushSmallItemType(L, SmallItemType.GrassMap);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Vip"))
                {
                    translator.PushSmallItemType(L, SmallItemType.Vip);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "AutoHaveMoney"))
                {
                    translator.PushSmallItemType(L, SmallItemType.AutoHaveMoney);
                    return 1;
                }
                // Reached only when the string equals none of the fifteen names.
                return LuaAPI.luaL_error(L, "invalid string for SmallItemType!");
                
            }

            // Arguments that are neither numbers nor strings end here, and the message carries the
            // LuaTypes code of argument 1.
            return LuaAPI.luaL_error(L, "invalid lua type for SmallItemType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
