/*
 * Exposes the SpriteAreaType enum to Lua: __Register gives the class table two named values, None
 * and BigCenter, plus __CastFrom, while values get an empty object metatable. __CastFrom converts
 * a Lua integer or one of those two names into SpriteAreaType and pushes it through the translator
 * for L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class SpriteAreaTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks leave SpriteAreaType values with no instance members
            // in Lua.
            Utils.BeginObjectRegister(typeof(SpriteAreaType), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(SpriteAreaType), L, translator, null, null, 
			    null, null, null);

            // The 3 is the two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SpriteAreaType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SpriteAreaType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BigCenter", SpriteAreaType.BigCenter);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(SpriteAreaType), L, translator);
        }

        /// <summary>
        /// Returns 1 after pushing the converted value; otherwise raises a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Any integer is cast without a range check, so 5 yields (SpriteAreaType)5.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSpriteAreaType(L, (SpriteAreaType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSpriteAreaType(L, SpriteAreaType.None);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "BigCenter"))
                {
                    translator.PushSpriteAreaType(L, SpriteAreaType.BigCenter);
                    return 1;
                }
                // Strings other than the two names raise this error.
                return LuaAPI.luaL_error(L, "invalid string for SpriteAreaType!");
                
            }

            // Non-number, non-string arguments end here, and the message reports the LuaTypes code
            // of argument 1.
            return LuaAPI.luaL_error(L, "invalid lua type for SpriteAreaType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
