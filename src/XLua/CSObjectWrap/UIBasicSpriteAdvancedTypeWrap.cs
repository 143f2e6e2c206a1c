/*
 * Exposes UIBasicSprite.AdvancedType to Lua. The class table holds Invisible, Sliced and Tiled
 * plus a __CastFrom function, and no instance members are registered. __CastFrom takes a number,
 * which it casts directly, or one of the three names as a string, and pushes the enum through the
 * translator for the calling Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIBasicSpriteAdvancedTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Registers an empty instance side; the enum exposes no methods or fields to Lua.
			Utils.BeginObjectRegister(typeof(UIBasicSprite.AdvancedType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIBasicSprite.AdvancedType), L, translator, null, null,
			    null, null, null);

		    // 4 counts the three constants and __CastFrom.
		    Utils.BeginClassRegister(typeof(UIBasicSprite.AdvancedType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Invisible", UIBasicSprite.AdvancedType.Invisible);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sliced", UIBasicSprite.AdvancedType.Sliced);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tiled", UIBasicSprite.AdvancedType.Tiled);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIBasicSprite.AdvancedType), L, translator);
        }

        
        /// <summary>
        /// Needed for native Lua code to call this static method in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers bypass the name list entirely and are cast as is, so 5 becomes
				// (UIBasicSprite.AdvancedType)5.
				translator.PushUIBasicSpriteAdvancedType(L, (UIBasicSprite.AdvancedType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // String arguments are compared to the three registered names in order, first
                 // match wins.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "Invisible"))
                 {
                     translator.PushUIBasicSpriteAdvancedType(L, UIBasicSprite.AdvancedType.Invisible);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Sliced"))
                 {
                     translator.PushUIBasicSpriteAdvancedType(L, UIBasicSprite.AdvancedType.Sliced);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Tiled"))
                 {
                     translator.PushUIBasicSpriteAdvancedType(L, UIBasicSprite.AdvancedType.Tiled);
                 }
                 else
                 {
				     // Any other string, including "Simple", raises a Lua error here.
				     return LuaAPI.luaL_error(L, "invalid string for UIBasicSprite.AdvancedType!");
				 }
            }
			else
			{
				// Non-number, non-string arguments such as nil or a table fail with this error.
				return LuaAPI.luaL_error(L, "invalid lua type for UIBasicSprite.AdvancedType! Expect number or string, got + " + lua_type);
            }
            
            // The pushed AdvancedType is the single return value.
            return 1;
        }
    }
}
