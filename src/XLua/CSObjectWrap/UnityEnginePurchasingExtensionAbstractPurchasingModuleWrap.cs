/*
 * Exposes the Configure method of AbstractPurchasingModule objects to Lua through XLua. Lua cannot
 * create instances, because the registered constructor always raises a Lua error, so Lua code can
 * only use modules created on the C# side. Configure chooses between its two overloads by counting
 * stack slots.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing.Extension;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnityEnginePurchasingExtensionAbstractPurchasingModuleWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.Extension.AbstractPurchasingModule);
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Configure", _m_Configure);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
            
        }
		
		/// <summary>
		/// Raises the error whatever arguments are given.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			return LuaAPI.luaL_error(L, "UnityEngine.Purchasing.Extension.AbstractPurchasingModule does not have a constructor!");
			
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Configure(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.Extension.AbstractPurchasingModule gen_to_be_invoked = (UnityEngine.Purchasing.Extension.AbstractPurchasingModule)translator.FastGetCSObj(L, 1);
            
            
			    // The count includes the instance in slot 1, so mod:Configure() gives 1 and
			    // mod:Configure(binder) gives 2.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.Configure(  );
                    
                    
                    
                    return 0;
                }
                // The two-argument form also requires slot 2 to be assignable to
                // IPurchasingBinder. A value that is not, such as a number, falls through to the
                // invalid-arguments error, as does any call with three or more arguments.
                if(gen_param_count == 2&& translator.Assignable<UnityEngine.Purchasing.Extension.IPurchasingBinder>(L, 2))
                {
                    UnityEngine.Purchasing.Extension.IPurchasingBinder _binder = (UnityEngine.Purchasing.Extension.IPurchasingBinder)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.Extension.IPurchasingBinder));
                    
                    gen_to_be_invoked.Configure( _binder );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.Extension.AbstractPurchasingModule.Configure!");
        }
    }
}
