/*
 * Makes UIDrawCall.ShadowMode available to Lua. The class table holds None, Receive and
 * CastAndReceive with a __CastFrom function, and the instance side is empty. __CastFrom converts
 * argument 1, a number by casting or a string by name, into a ShadowMode and pushes it through the
 * translator for that Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class UIDrawCallShadowModeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are registered; ShadowMode values carry nothing callable.
			Utils.BeginObjectRegister(typeof(UIDrawCall.ShadowMode), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(UIDrawCall.ShadowMode), L, translator, null, null,
			    null, null, null);

		    // 4 is the three constants and __CastFrom.
		    Utils.BeginClassRegister(typeof(UIDrawCall.ShadowMode), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", UIDrawCall.ShadowMode.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Receive", UIDrawCall.ShadowMode.Receive);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CastAndReceive", UIDrawCall.ShadowMode.CastAndReceive);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIDrawCall.ShadowMode), L, translator);
        }

        
        /// <summary>
        /// Needed so native Lua code can call this static method under AOT.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast without validation; 2 pushes (UIDrawCall.ShadowMode)2.
				translator.PushUIDrawCallShadowMode(L, (UIDrawCall.ShadowMode)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // "CastAndReceive" fails the None and Receive tests before matching on the third.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                 {
                     translator.PushUIDrawCallShadowMode(L, UIDrawCall.ShadowMode.None);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "Receive"))
                 {
                     translator.PushUIDrawCallShadowMode(L, UIDrawCall.ShadowMode.Receive);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "CastAndReceive"))
                 {
                     translator.PushUIDrawCallShadowMode(L, UIDrawCall.ShadowMode.CastAndReceive);
                 }
                 else
                 {
				     // Strings naming no member raise a Lua error.
				     return LuaAPI.luaL_error(L, "invalid string for UIDrawCall.ShadowMode!");
				 }
            }
			else
			{
				// Any argument that is neither number nor string ends here.
				return LuaAPI.luaL_error(L, "invalid lua type for UIDrawCall.ShadowMode! Expect number or string, got + " + lua_type);
            }
            
            // Returns the one ShadowMode value pushed above.
            return 1;
        }
    }
}
