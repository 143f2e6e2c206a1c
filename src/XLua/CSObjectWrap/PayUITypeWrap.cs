/*
 * Makes the PayUIType enum usable from Lua: PayFunction, PayMoney and __CastFrom are registered
 * into its class table, and __CastFrom converts a number or either name into a PayUIType.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PayUITypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PayUIType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(PayUIType), L, translator, null, null, null, null, null);
			// 3 counts the two constants and __CastFrom added next.
			Utils.BeginClassRegister(typeof(PayUIType), L, null, 3, 0, 0);
				Utils.RegisterObject(L, translator, -4, "PayFunction", PayUIType.PayFunction);
				Utils.RegisterObject(L, translator, -4, "PayMoney", PayUIType.PayMoney);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(PayUIType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// The translator is looked up per call from the state, not cached in the class.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers outside the declared members are still cast and pushed.
                translator.PushPayUIType(L, (PayUIType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared by equality against PayFunction, then PayMoney; the first
                // match is pushed.
                if (LuaAPI.xlua_is_eq_str(L, 1, "PayFunction"))
                {
                    translator.PushPayUIType(L, PayUIType.PayFunction);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PayMoney"))
                {
                    translator.PushPayUIType(L, PayUIType.PayMoney);
                }
                else
                {
                    // Any other string raises a Lua error, which does not return.
                    return LuaAPI.luaL_error(L, "invalid string for PayUIType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for PayUIType! Expect number or string, got + " + lua_type);
            }
            
            // Reached only after a push, so exactly one value is returned.
            return 1;
        }
		
		
		
		
	}
}
