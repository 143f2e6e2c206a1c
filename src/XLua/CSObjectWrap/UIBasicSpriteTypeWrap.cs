/*
 * Binds the UIBasicSprite.Type enum for Lua. The class table receives Simple, Sliced, Tiled,
 * Filled and Advanced plus a __CastFrom function, and no instance members are registered.
 * __CastFrom reads argument 1, casts a number or matches a string against those five names, and
 * pushes the resulting Type through the per-state translator.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIBasicSpriteTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Type values expose nothing callable in Lua, so the instance registration stays
			// empty.
			Utils.BeginObjectRegister(typeof(UIBasicSprite.Type), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIBasicSprite.Type), L, translator, null, null,
			    null, null, null);

		    // 6 counts the five constants plus __CastFrom; it must track the registrations below.
		    Utils.BeginClassRegister(typeof(UIBasicSprite.Type), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Simple", UIBasicSprite.Type.Simple);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sliced", UIBasicSprite.Type.Sliced);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tiled", UIBasicSprite.Type.Tiled);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Filled", UIBasicSprite.Type.Filled);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Advanced", UIBasicSprite.Type.Advanced);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIBasicSprite.Type), L, translator);
        }

        
        /// <summary>
        /// Required so native Lua code can call this static method in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast without range checking; 2 becomes (UIBasicSprite.Type)2.
				translator.PushUIBasicSpriteType(L, (UIBasicSprite.Type)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // The names are tried in order; "Filled" matches on the fourth comparison.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "Simple"))
                 {
                     translator.PushUIBasicSpriteType(L, UIBasicSprite.Type.Simple);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Sliced"))
                 {
                     // "Sliced" and "Tiled" here map to UIBasicSprite.Type, not to the
                     // AdvancedType members with the same names.
                     translator.PushUIBasicSpriteType(L, UIBasicSprite.Type.Sliced);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Tiled"))
                 {
                     translator.PushUIBasicSpriteType(L, UIBasicSprite.Type.Tiled);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Filled"))
                 {
                     translator.PushUIBasicSpriteType(L, UIBasicSprite.Type.Filled);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Advanced"))
                 {
                     translator.PushUIBasicSpriteType(L, UIBasicSprite.Type.Advanced);
                 }
                 else
                 {
				     // A string outside the five names raises a Lua error.
				     return LuaAPI.luaL_error(L, "invalid string for UIBasicSprite.Type!");
				 }
            }
			else
			{
				// Every argument type other than number or string fails here.
				return LuaAPI.luaL_error(L, "invalid lua type for UIBasicSprite.Type! Expect number or string, got + " + lua_type);
            }
            
            // Returns the single pushed Type to Lua.
            return 1;
        }
    }
}
