/*
 * Registers the PlantStatus enum with xLua so Lua can use it. __Register creates an object
 * metatable with no members, then a class table holding five named entries and __CastFrom, which
 * turns a Lua integer or name string into a PlantStatus and pushes it via the translator for L.
 * Lookups of the constants happen in Lua against that class table; conversion happens only when
 * Lua calls __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PlantStatusWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No methods, getters or setters are exposed on PlantStatus values, hence the zero
            // counts and nulls.
            Utils.BeginObjectRegister(typeof(PlantStatus), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(PlantStatus), L, translator, null, null, 
			    null, null, null);

            // Six class entries follow: five named values and the __CastFrom function.
            Utils.BeginClassRegister(typeof(PlantStatus), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", PlantStatus.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Seed", PlantStatus.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Child", PlantStatus.Child);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Youth", PlantStatus.Youth);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mature", PlantStatus.Mature);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(PlantStatus), L, translator);
        }

        /// <summary>
        /// Returns 1 after pushing one PlantStatus for a number or a recognised name; every other
        /// input raises a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The integer is cast directly, so values outside the declared members still produce a
            // PlantStatus without error.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushPlantStatus(L, (PlantStatus)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // The string is compared against each registered name in order, returning at the
                // first match.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushPlantStatus(L, PlantStatus.None);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Seed"))
                {
                    translator.PushPlantStatus(L, PlantStatus.None);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Child"))
                {
                    translator.PushPlantStatus(L, PlantStatus.Child);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Youth"))
                {
                    translator.PushPlantStatus(L, PlantStatus.Youth);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Mature"))
                {
                    translator.PushPlantStatus(L, PlantStatus.Mature);
                    return 1;
                }
                // Only strings matching none of the five names reach this error.
                return LuaAPI.luaL_error(L, "invalid string for PlantStatus!");
                
            }

            // Arguments of any other Lua type end here, with the LuaTypes code of argument 1
            // appended to the message.
            return LuaAPI.luaL_error(L, "invalid lua type for PlantStatus! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
