/*
 * Exposes Inventory objects to Lua through a no-argument constructor and eight instance methods.
 * The methods look up purchases and products by product id, or return all of them as dictionaries
 * or lists. __Register fills the object method table and the class table, and after that Lua calls
 * reach the callbacks below. Each callback takes the Inventory from slot 1, reads a product id
 * from slot 2 where one is needed, calls the matching Inventory method and pushes one result. C#
 * exceptions become Lua errors carrying the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UDP;
using UnityEngine;
using UnityEngine.Purchasing;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUDPInventoryWrap 
    {
        public UnityEngineUDPInventoryWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UnityEngine.UDP.Inventory);
			// The 8 matches the count of RegisterFunc calls below; keep the two in step when
			// adding or removing a method.
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 0, 0, -1);
			
			
			// Names are registered exactly as the C# method names. Lua calls them on an Inventory
			// object with the receiver placed in slot 1, which is where every callback reads it.
			Utils.RegisterFunc(L, -3, "GetPurchaseInfo", (XLua.LuaDLL.lua_CSFunction)_m_GetPurchaseInfo);
			Utils.RegisterFunc(L, -3, "GetProductInfo", (XLua.LuaDLL.lua_CSFunction)_m_GetProductInfo);
			Utils.RegisterFunc(L, -3, "HasPurchase", (XLua.LuaDLL.lua_CSFunction)_m_HasPurchase);
			Utils.RegisterFunc(L, -3, "HasProduct", (XLua.LuaDLL.lua_CSFunction)_m_HasProduct);
			Utils.RegisterFunc(L, -3, "GetPurchaseDictionary", (XLua.LuaDLL.lua_CSFunction)_m_GetPurchaseDictionary);
			Utils.RegisterFunc(L, -3, "GetProductDictionary", (XLua.LuaDLL.lua_CSFunction)_m_GetProductDictionary);
			Utils.RegisterFunc(L, -3, "GetProductList", (XLua.LuaDLL.lua_CSFunction)_m_GetProductList);
			Utils.RegisterFunc(L, -3, "GetPurchaseList", (XLua.LuaDLL.lua_CSFunction)_m_GetPurchaseList);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The class table gets only the constructor; no static Inventory members are exposed
			// here.
			Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
			
			
			
			
			
			Utils.EndClassRegister(type, L, translator);

        }
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// An Inventory is built only by a bare call with no arguments; passing any
				// argument falls through to the invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UDP.Inventory instance = new UnityEngine.UDP.Inventory();
					translator.Push(L, instance);
					
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			
			// This is reached when the argument-count check fails. Exceptions return through the
			// catch above instead.
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UDP.Inventory constructor!");
        }
		
		
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPurchaseInfo(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver is cast straight from slot 1. A non-Inventory value throws here and
                // the catch reports it as a Lua error.
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                // The product id is read as a string from slot 2 and passed on unchanged. What a
                // missing or unknown id yields is decided by Inventory.
                string productId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                
                    UnityEngine.UDP.PurchaseInfo result = self.GetPurchaseInfo( productId );
                    // The PurchaseInfo object is handed to the translator as the single return
                    // value.
                    translator.Push(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetProductInfo(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                string productId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                
                    // This follows the same steps as GetPurchaseInfo but fetches the ProductInfo
                    // for the id.
                    UnityEngine.UDP.ProductInfo result = self.GetProductInfo( productId );
                    translator.Push(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_HasPurchase(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                string productId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                
                
                    bool result = self.HasPurchase( productId );
                    // The bool is pushed as a native Lua boolean rather than a C# object, so Lua
                    // can test it directly.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_HasProduct(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                string productId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                
                
                    // This mirrors HasPurchase but asks HasProduct for the same id.
                    bool result = self.HasProduct( productId );
                    XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPurchaseDictionary(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Nothing beyond the receiver is read, so extra Lua arguments are ignored.
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.Generic.IDictionary<string, UnityEngine.UDP.PurchaseInfo> result = self.GetPurchaseDictionary(  );
                    // The interface-typed dictionary goes through PushAny, which chooses how to
                    // push from the value's runtime type.
                    translator.PushAny(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetProductDictionary(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.Generic.IDictionary<string, UnityEngine.UDP.ProductInfo> result = self.GetProductDictionary(  );
                    // This works like GetPurchaseDictionary, but for the ProductInfo dictionary.
                    translator.PushAny(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetProductList(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.Generic.IList<UnityEngine.UDP.ProductInfo> result = self.GetProductList(  );
                    // The IList result is also interface-typed, so it is pushed with PushAny.
                    translator.PushAny(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPurchaseList(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.UDP.Inventory self = (UnityEngine.UDP.Inventory)translator.FastGetCSObj(L, 1);
                
                    System.Collections.Generic.List<UnityEngine.UDP.PurchaseInfo> result = self.GetPurchaseList(  );
                    // Unlike the three collection methods above, this result's declared type is
                    // the concrete List, and it is pushed with Push rather than PushAny.
                    translator.Push(L, result);
                        
                
                
                
                return 1;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
		
		
    }
}
