/*
 * Registers the SoundType enum with xLua so Lua can read its four named values and convert to it.
 * __Register sets up an object metatable with no members and a class table with the constants and
 * __CastFrom. __CastFrom takes an integer or a member name and pushes a SoundType via the
 * translator found for L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class SoundTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // PlantLevel-style empty registration: zero counts and null callbacks give SoundType
            // values no instance members in Lua.
            Utils.BeginObjectRegister(typeof(SoundType), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(SoundType), L, translator, null, null, 
			    null, null, null);

            // The 5 is the four sound constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SoundType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Animal", SoundType.Animal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Special", SoundType.Special);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tool", SoundType.Tool);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Nature", SoundType.Nature);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(SoundType), L, translator);
        }

        /// <summary>
        /// Pushes one SoundType from argument 1 and returns 1, or raises a Lua error for unusable
        /// input.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Numbers are cast directly, so an integer outside the four members still yields a
            // SoundType.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSoundType(L, (SoundType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in order, and the first match pushes its member and returns.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Animal"))
                {
                    translator.PushSoundType(L, SoundType.Animal);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Special"))
                {
                    translator.PushSoundType(L, SoundType.Special);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Tool"))
                {
                    translator.PushSoundType(L, SoundType.Tool);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Nature"))
                {
                    translator.PushSoundType(L, SoundType.Nature);
                    return 1;
                }
                // A string that is none of the four names ends in this error.
                return LuaAPI.luaL_error(L, "invalid string for SoundType!");
                
            }

            // Any other Lua type ends here, and the message includes the LuaTypes code of argument
            // 1.
            return LuaAPI.luaL_error(L, "invalid lua type for SoundType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
