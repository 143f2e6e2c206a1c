/*
 * Makes DemoInventory usable from Lua through XLua. Registration adds one instance method,
 * Fulfill, and a class-table constructor. The constructor accepts only a call with no arguments,
 * and Fulfill forwards a transaction ID string to the C# method.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnityEnginePurchasingDemoInventoryWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.DemoInventory);
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Fulfill", _m_Fulfill);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
            
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A top of 1 means no arguments beyond slot 1, which is not a constructor
				// argument. Passing any argument makes the call end in the invalid-arguments
				// error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new UnityEngine.Purchasing.DemoInventory();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.DemoInventory constructor!");
            
        }
		
		/// <summary>
		/// Called as inv:Fulfill(id): slot 1 is the instance and slot 2 the ID. The argument count
		/// and type are not checked, and no results are returned to Lua. Exceptions from the cast
		/// or from Fulfill come back as Lua errors.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Fulfill(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.DemoInventory gen_to_be_invoked = (UnityEngine.Purchasing.DemoInventory)translator.FastGetCSObj(L, 1);
            
            
                {
                    string _transactionID = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Fulfill( _transactionID );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
