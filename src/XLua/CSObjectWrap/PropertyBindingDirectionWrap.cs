/*
 * Exposes the PropertyBinding.Direction enum to Lua. The class table gets the three directions as
 * named constants and a __CastFrom helper, and the instance side stays empty. __CastFrom converts
 * its first argument, either a number cast directly or a string matched by name, into a Direction
 * and pushes it through the translator tied to the calling Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class PropertyBindingDirectionWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Nothing is registered per instance; the null callbacks and zero counts leave the
			// object metatable bare.
			Utils.BeginObjectRegister(typeof(PropertyBinding.Direction), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(PropertyBinding.Direction), L, translator, null, null,
			    null, null, null);

		    // The 4 covers SourceUpdatesTarget, TargetUpdatesSource, BiDirectional and __CastFrom.
		    Utils.BeginClassRegister(typeof(PropertyBinding.Direction), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SourceUpdatesTarget", PropertyBinding.Direction.SourceUpdatesTarget);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TargetUpdatesSource", PropertyBinding.Direction.TargetUpdatesSource);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BiDirectional", PropertyBinding.Direction.BiDirectional);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(PropertyBinding.Direction), L, translator);
        }

        
        /// <summary>
        /// Required so native Lua code can invoke this static method on AOT targets.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The Lua type of argument 1 decides the path: number, string, or error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any integer is accepted as is; a Lua 0 pushes (PropertyBinding.Direction)0.
				translator.PushPropertyBindingDirection(L, (PropertyBinding.Direction)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // "BiDirectional" fails the first two comparisons and is pushed by the third
                 // branch.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "SourceUpdatesTarget"))
                 {
                     translator.PushPropertyBindingDirection(L, PropertyBinding.Direction.SourceUpdatesTarget);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "TargetUpdatesSource"))
                 {
                     translator.PushPropertyBindingDirection(L, PropertyBinding.Direction.TargetUpdatesSource);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "BiDirectional"))
                 {
                     translator.PushPropertyBindingDirection(L, PropertyBinding.Direction.BiDirectional);
                 }
                 else
                 {
				     // A string naming no member raises a Lua error and pushes nothing.
				     return LuaAPI.luaL_error(L, "invalid string for PropertyBinding.Direction!");
				 }
            }
			else
			{
				// Reached for nil, tables, booleans and other non-number, non-string types.
				return LuaAPI.luaL_error(L, "invalid lua type for PropertyBinding.Direction! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed Direction, is handed back to Lua.
            return 1;
        }
    }
}
