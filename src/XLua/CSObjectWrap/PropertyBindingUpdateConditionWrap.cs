/*
 * Binds PropertyBinding.UpdateCondition for Lua scripts. __Register fills the class table with the
 * four update conditions and a __CastFrom converter, and it leaves the instance metatable empty.
 * At run time __CastFrom reads argument 1, casts a number or matches a string against the four
 * names, and pushes the matching enum through the translator looked up for that Lua state.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class PropertyBindingUpdateConditionWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values get no instance methods or properties, hence the zero counts and null
			// callbacks.
			Utils.BeginObjectRegister(typeof(PropertyBinding.UpdateCondition), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(PropertyBinding.UpdateCondition), L, translator, null, null,
			    null, null, null);

		    // 5 equals the four constants plus __CastFrom; change it together with the
		    // registrations.
		    Utils.BeginClassRegister(typeof(PropertyBinding.UpdateCondition), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnStart", PropertyBinding.UpdateCondition.OnStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnUpdate", PropertyBinding.UpdateCondition.OnUpdate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnLateUpdate", PropertyBinding.UpdateCondition.OnLateUpdate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OnFixedUpdate", PropertyBinding.UpdateCondition.OnFixedUpdate);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(PropertyBinding.UpdateCondition), L, translator);
        }

        
        /// <summary>
        /// Makes this static method callable from native Lua code under AOT compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first stack slot is read, so additional arguments have no effect.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without validation; a Lua 3 yields
				// (PropertyBinding.UpdateCondition)3 even if no constant uses 3.
				translator.PushPropertyBindingUpdateCondition(L, (PropertyBinding.UpdateCondition)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                 // Comparisons run OnStart, OnUpdate, OnLateUpdate, OnFixedUpdate in order;
                 // "OnLateUpdate" matches on the third.
                 if(LuaAPI.xlua_is_eq_str(L, 1, "OnStart"))
                 {
                     translator.PushPropertyBindingUpdateCondition(L, PropertyBinding.UpdateCondition.OnStart);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "OnUpdate"))
                 {
                     translator.PushPropertyBindingUpdateCondition(L, PropertyBinding.UpdateCondition.OnUpdate);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "OnLateUpdate"))
                 {
                     translator.PushPropertyBindingUpdateCondition(L, PropertyBinding.UpdateCondition.OnLateUpdate);
                 }
                 else if(LuaAPI.xlua_is_eq_str(L, 1, "OnFixedUpdate"))
                 {
                     translator.PushPropertyBindingUpdateCondition(L, PropertyBinding.UpdateCondition.OnFixedUpdate);
                 }
                 else
                 {
				     // Strings outside the four names stop the call with a Lua error.
				     return LuaAPI.luaL_error(L, "invalid string for PropertyBinding.UpdateCondition!");
				 }
            }
			else
			{
				// Covers every argument type that is neither number nor string.
				return LuaAPI.luaL_error(L, "invalid lua type for PropertyBinding.UpdateCondition! Expect number or string, got + " + lua_type);
            }
            
            // Returns one result to Lua, the condition pushed above.
            return 1;
        }
    }
}
