/*
 * Makes the PlantLevel enum visible to Lua: __Register gives its values an empty object metatable
 * and fills a class table with the four named levels and a __CastFrom function. Lua code either
 * reads constants like PlantLevel.Good directly or calls __CastFrom with an integer or a member
 * name, and the result is pushed through the ObjectTranslator looked up for L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PlantLevelWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks leave PlantLevel values without any instance members
            // on the Lua side.
            Utils.BeginObjectRegister(typeof(PlantLevel), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(PlantLevel), L, translator, null, null, 
			    null, null, null);

            // The 5 matches what follows: four constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(PlantLevel), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bad", PlantLevel.Bad);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", PlantLevel.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Good", PlantLevel.Good);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Max", PlantLevel.Max);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(PlantLevel), L, translator);
        }

        /// <summary>
        /// Converts argument 1 into a PlantLevel, returning 1 so Lua receives exactly the single
        /// pushed value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Any integer is accepted and cast without checking that it names a level, so 7 yields
            // (PlantLevel)7.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushPlantLevel(L, (PlantLevel)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in declaration order and the first equal one returns
                // immediately.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Bad"))
                {
                    translator.PushPlantLevel(L, PlantLevel.Bad);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushPlantLevel(L, PlantLevel.Normal);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Good"))
                {
                    translator.PushPlantLevel(L, PlantLevel.Good);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Max"))
                {
                    translator.PushPlantLevel(L, PlantLevel.Max);
                    return 1;
                }
                // A string that is not one of the four level names raises this error.
                return LuaAPI.luaL_error(L, "invalid string for PlantLevel!");
                
            }

            // Non-number, non-string arguments fall through to this error, which reports the
            // LuaTypes code of argument 1.
            return LuaAPI.luaL_error(L, "invalid lua type for PlantLevel! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
