/*
 * Exposes the UIDrawCall.Clipping enum to Lua. __Register publishes None, TextureMask, SoftClip
 * and ConstrainButDontClip on the class table along with __CastFrom, and it registers no instance
 * members. __CastFrom accepts a number, which it casts, or one of the four names as a string, and
 * pushes the Clipping value through the translator for the calling Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIDrawCallClippingWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null callbacks leave Clipping values with no members in Lua.
			Utils.BeginObjectRegister(typeof(UIDrawCall.Clipping), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIDrawCall.Clipping), L, translator, null, null,
			    null, null, null);

		    // 5 equals the four constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(UIDrawCall.Clipping), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIDrawCall.Clipping.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TextureMask", UIDrawCall.Clipping.TextureMask);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoftClip", UIDrawCall.Clipping.SoftClip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ConstrainButDontClip", UIDrawCall.Clipping.ConstrainButDontClip);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIDrawCall.Clipping), L, translator);
        }

        
        /// <summary>
        /// Makes the method callable from native Lua code on AOT platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is examined.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to Clipping with no check, so a Lua 1 pushes
				// (UIDrawCall.Clipping)1.
				translator.PushUIDrawCallClipping(L, (UIDrawCall.Clipping)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // Comparisons go None, TextureMask, SoftClip, ConstrainButDontClip; "SoftClip"
                 // matches on the third.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                 {
                     translator.PushUIDrawCallClipping(L, UIDrawCall.Clipping.None);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "TextureMask"))
                 {
                     translator.PushUIDrawCallClipping(L, UIDrawCall.Clipping.TextureMask);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "SoftClip"))
                 {
                     translator.PushUIDrawCallClipping(L, UIDrawCall.Clipping.SoftClip);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "ConstrainButDontClip"))
                 {
                     translator.PushUIDrawCallClipping(L, UIDrawCall.Clipping.ConstrainButDontClip);
                 }
                 else
                 {
				     // An unmatched string raises a Lua error and pushes nothing.
				     return LuaAPI.luaL_error(L, "invalid string for UIDrawCall.Clipping!");
				 }
            }
			else
			{
				// Nil, tables, booleans and other types are rejected with this error.
				return LuaAPI.luaL_error(L, "invalid lua type for UIDrawCall.Clipping! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed Clipping, returns to Lua.
            return 1;
        }
    }
}
