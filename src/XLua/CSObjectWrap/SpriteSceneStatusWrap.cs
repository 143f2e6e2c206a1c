/*
 * Makes the SpriteSceneStatus enum available to Lua through xLua. __Register creates an object
 * metatable with no members and a class table holding Hungry, CollectEnergy, Full and a __CastFrom
 * converter. __CastFrom accepts an integer or one of those names and pushes the SpriteSceneStatus
 * through the ObjectTranslator found for L.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class SpriteSceneStatusWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks mean SpriteSceneStatus values expose no instance
            // members to Lua.
            Utils.BeginObjectRegister(typeof(SpriteSceneStatus), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(SpriteSceneStatus), L, translator, null, null, 
			    null, null, null);

            // The 4 matches the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(SpriteSceneStatus), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hungry", SpriteSceneStatus.Hungry);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CollectEnergy", SpriteSceneStatus.CollectEnergy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Full", SpriteSceneStatus.Full);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(SpriteSceneStatus), L, translator);
        }

        /// <summary>
        /// Pushes a single SpriteSceneStatus from argument 1 and returns 1; unusable input raises a
        /// Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The integer is cast unchecked, so values beyond the three members still convert.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSpriteSceneStatus(L, (SpriteSceneStatus)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Hungry"))
                {
                    translator.PushSpriteSceneStatus(L, SpriteSceneStatus.Hungry);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "CollectEnergy"))
                {
                    translator.PushSpriteSceneStatus(L, SpriteSceneStatus.CollectEnergy);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Full"))
                {
                    translator.PushSpriteSceneStatus(L, SpriteSceneStatus.Full);
                    return 1;
                }
                // Reached by a string matching none of the three names.
                return LuaAPI.luaL_error(L, "invalid string for SpriteSceneStatus!");
                
            }

            // Every other Lua type ends here, with the LuaTypes code of argument 1 in the message.
            return LuaAPI.luaL_error(L, "invalid lua type for SpriteSceneStatus! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
