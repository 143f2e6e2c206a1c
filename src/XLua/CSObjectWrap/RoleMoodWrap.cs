/*
 * Exposes the RoleMood enum to Lua scripts via xLua. __Register leaves RoleMood values with an
 * empty object metatable and gives the class table the five named moods and a __CastFrom function.
 * Lua reads moods such as RoleMood.Happy as plain fields, or converts a number or name with
 * __CastFrom, which pushes the result through the translator found for L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class RoleMoodWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null handlers mean a RoleMood seen from Lua has no instance methods
            // or properties.
            Utils.BeginObjectRegister(typeof(RoleMood), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(RoleMood), L, translator, null, null, 
			    null, null, null);

            // The 6 covers the five mood constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(RoleMood), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Unhappy", RoleMood.Unhappy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "General", RoleMood.General);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Happy", RoleMood.Happy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "High", RoleMood.High);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Max", RoleMood.Max);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(RoleMood), L, translator);
        }

        /// <summary>
        /// Turns argument 1 into a RoleMood on the Lua stack and returns 1 as the result count, or
        /// raises a Lua error when it cannot.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // An integer is cast without a bounds check, so a number outside the declared moods
            // still produces a RoleMood.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushRoleMood(L, (RoleMood)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // The five mood names are checked in order; matching one pushes that mood and
                // returns.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Unhappy"))
                {
                    translator.PushRoleMood(L, RoleMood.Unhappy);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "General"))
                {
                    translator.PushRoleMood(L, RoleMood.General);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Happy"))
                {
                    translator.PushRoleMood(L, RoleMood.Happy);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "High"))
                {
                    translator.PushRoleMood(L, RoleMood.High);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Max"))
                {
                    translator.PushRoleMood(L, RoleMood.Max);
                    return 1;
                }
                // A string that is none of the five mood names raises this error.
                return LuaAPI.luaL_error(L, "invalid string for RoleMood!");
                
            }

            // Nil, tables, booleans and other non-number, non-string values end here, and the
            // message appends the LuaTypes code of argument 1.
            return LuaAPI.luaL_error(L, "invalid lua type for RoleMood! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
