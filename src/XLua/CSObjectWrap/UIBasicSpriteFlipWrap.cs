/*
 * Exposes UIBasicSprite.Flip to Lua. Nothing, Horizontally, Vertically and Both become named
 * constants on the class table beside a __CastFrom function, and the instance side stays empty.
 * __CastFrom converts a number by casting or a string by name into a Flip and pushes it through
 * the translator for the current Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIBasicSpriteFlipWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters or setters are registered for Flip values.
			Utils.BeginObjectRegister(typeof(UIBasicSprite.Flip), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIBasicSprite.Flip), L, translator, null, null,
			    null, null, null);

		    // 5 covers the four constants and __CastFrom.
		    Utils.BeginClassRegister(typeof(UIBasicSprite.Flip), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Nothing", UIBasicSprite.Flip.Nothing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontally", UIBasicSprite.Flip.Horizontally);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertically", UIBasicSprite.Flip.Vertically);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Both", UIBasicSprite.Flip.Both);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIBasicSprite.Flip), L, translator);
        }

        
        /// <summary>
        /// Lets native Lua code invoke this static method under AOT compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The branch taken depends on the Lua type of argument 1.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Integers are cast directly, so a Lua 3 pushes (UIBasicSprite.Flip)3 with no
				// lookup against the names.
				translator.PushUIBasicSpriteFlip(L, (UIBasicSprite.Flip)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // "Both" is checked last, after Nothing, Horizontally and Vertically fail.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "Nothing"))
                 {
                     translator.PushUIBasicSpriteFlip(L, UIBasicSprite.Flip.Nothing);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Horizontally"))
                 {
                     translator.PushUIBasicSpriteFlip(L, UIBasicSprite.Flip.Horizontally);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertically"))
                 {
                     translator.PushUIBasicSpriteFlip(L, UIBasicSprite.Flip.Vertically);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Both"))
                 {
                     translator.PushUIBasicSpriteFlip(L, UIBasicSprite.Flip.Both);
                 }
                 else
                 {
				     // Misspelled or unknown names raise a Lua error instead of returning a value.
				     return LuaAPI.luaL_error(L, "invalid string for UIBasicSprite.Flip!");
				 }
            }
			else
			{
				// Reached for nil, booleans, tables and every other unsupported type.
				return LuaAPI.luaL_error(L, "invalid lua type for UIBasicSprite.Flip! Expect number or string, got + " + lua_type);
            }
            
            // One result, the pushed Flip, returns to Lua.
            return 1;
        }
    }
}
