/*
 * Lets Lua use UIBasicSprite.FillDirection. __Register puts the five fill directions and a
 * __CastFrom converter on the class table and registers nothing per instance. __CastFrom turns
 * argument 1 into a FillDirection, casting a number directly or matching a string against the five
 * names, and pushes it through the translator bound to that Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIBasicSpriteFillDirectionWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null callbacks give FillDirection values no instance members in Lua.
			Utils.BeginObjectRegister(typeof(UIBasicSprite.FillDirection), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIBasicSprite.FillDirection), L, translator, null, null,
			    null, null, null);

		    // 6 is Horizontal, Vertical, Radial90, Radial180, Radial360 and __CastFrom; update it
		    // when the list changes.
		    Utils.BeginClassRegister(typeof(UIBasicSprite.FillDirection), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Horizontal", UIBasicSprite.FillDirection.Horizontal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vertical", UIBasicSprite.FillDirection.Vertical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Radial90", UIBasicSprite.FillDirection.Radial90);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Radial180", UIBasicSprite.FillDirection.Radial180);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Radial360", UIBasicSprite.FillDirection.Radial360);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIBasicSprite.FillDirection), L, translator);
        }

        
        /// <summary>
        /// Allows native Lua code to call this static method on AOT platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 matters; further arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without checking it against the named members, so 4 pushes
				// (UIBasicSprite.FillDirection)4.
				translator.PushUIBasicSpriteFillDirection(L, (UIBasicSprite.FillDirection)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // The five names are tried in order; "Radial180" fails four comparisons before
                 // matching.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "Horizontal"))
                 {
                     translator.PushUIBasicSpriteFillDirection(L, UIBasicSprite.FillDirection.Horizontal);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
                 {
                     translator.PushUIBasicSpriteFillDirection(L, UIBasicSprite.FillDirection.Vertical);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Radial90"))
                 {
                     // Radial90, Radial180 and Radial360 each need their own exact string; a bare
                     // "Radial" matches none of them.
                     translator.PushUIBasicSpriteFillDirection(L, UIBasicSprite.FillDirection.Radial90);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Radial180"))
                 {
                     translator.PushUIBasicSpriteFillDirection(L, UIBasicSprite.FillDirection.Radial180);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Radial360"))
                 {
                     translator.PushUIBasicSpriteFillDirection(L, UIBasicSprite.FillDirection.Radial360);
                 }
                 else
                 {
				     // A string that matches no name ends the call with a Lua error.
				     return LuaAPI.luaL_error(L, "invalid string for UIBasicSprite.FillDirection!");
				 }
            }
			else
			{
				// Any type other than number or string is rejected here.
				return LuaAPI.luaL_error(L, "invalid lua type for UIBasicSprite.FillDirection! Expect number or string, got + " + lua_type);
            }
            
            // Hands the single pushed FillDirection back to Lua.
            return 1;
        }
    }
}
