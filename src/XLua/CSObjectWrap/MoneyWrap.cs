/*
 * Registers Money with Lua so scripts can construct it with no arguments. No instance methods,
 * fields or static members are bound, so a Money object exposes nothing of its own to Lua.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class MoneyWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Money);
			// All object counts are zero because no members are registered between
			// BeginObjectRegister and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 is the class table alone, meaning a call with no arguments. Money(x)
                // falls through to the constructor error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Money gen_ret = new Money();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Money constructor!");
            
        }
        
        
        
        
        
		
		
		
		
    }
}
