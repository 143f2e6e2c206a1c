/*
 * Lets Lua call the four store operations of an AbstractStore object through XLua: Initialize,
 * RetrieveProducts, Purchase and FinishTransaction. Lua cannot construct one, because the
 * registered constructor always raises an error. Each method wrapper takes the instance from slot
 * 1, converts the following slots to the C# parameter types by position, calls the method and
 * returns no values to Lua. None of them checks the argument count or types first, so wrong
 * arguments are not rejected up front. Any exception they cause in the conversion or the call is
 * raised as a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing.Extension;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnityEnginePurchasingExtensionAbstractStoreWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.Extension.AbstractStore);
			// The second count, 4, matches the four methods registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Initialize", _m_Initialize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RetrieveProducts", _m_RetrieveProducts);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Purchase", _m_Purchase);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FinishTransaction", _m_FinishTransaction);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
            
        }
		
		/// <summary>
		/// Always raises a Lua error, whatever arguments are given.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			return LuaAPI.luaL_error(L, "UnityEngine.Purchasing.Extension.AbstractStore does not have a constructor!");
			
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Initialize(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.Extension.AbstractStore gen_to_be_invoked = (UnityEngine.Purchasing.Extension.AbstractStore)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The translator converts slot 2 to IStoreCallback. The cast throws if the
                    // converted value is of another type.
                    UnityEngine.Purchasing.Extension.IStoreCallback _callback = (UnityEngine.Purchasing.Extension.IStoreCallback)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.Extension.IStoreCallback));
                    
                    gen_to_be_invoked.Initialize( _callback );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RetrieveProducts(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.Extension.AbstractStore gen_to_be_invoked = (UnityEngine.Purchasing.Extension.AbstractStore)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The translator converts the product list in slot 2, and the cast then
                    // requires exactly ReadOnlyCollection<ProductDefinition>.
                    System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Purchasing.ProductDefinition> _products = (System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Purchasing.ProductDefinition>)translator.GetObject(L, 2, typeof(System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Purchasing.ProductDefinition>));
                    
                    gen_to_be_invoked.RetrieveProducts( _products );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Purchase(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.Extension.AbstractStore gen_to_be_invoked = (UnityEngine.Purchasing.Extension.AbstractStore)translator.FastGetCSObj(L, 1);
            
            
                {
                    UnityEngine.Purchasing.ProductDefinition _product = (UnityEngine.Purchasing.ProductDefinition)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.ProductDefinition));
                    // store:Purchase(def, payload) puts the instance, product and payload in slots
                    // 1 to 3. The payload is read with lua_tostring, so a number is passed on as
                    // its string form.
                    string _developerPayload = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.Purchase( _product, _developerPayload );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FinishTransaction(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.Extension.AbstractStore gen_to_be_invoked = (UnityEngine.Purchasing.Extension.AbstractStore)translator.FastGetCSObj(L, 1);
            
            
                {
                    UnityEngine.Purchasing.ProductDefinition _product = (UnityEngine.Purchasing.ProductDefinition)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.ProductDefinition));
                    // Same slot layout as Purchase, with the transaction ID in slot 3.
                    string _transactionId = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.FinishTransaction( _product, _transactionId );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Failures in the cast, the conversions or FinishTransaction itself reach Lua as
                // an error prefixed with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
