/*
 * Exposes UnityEngine.Purchasing.ConfigurationBuilder to Lua through xLua. __Register fills the
 * instance metatable with the AddProduct and AddProducts methods, a getter for useCatalogProvider
 * and products, and a setter for useCatalogProvider, and puts the static Instance function on the
 * class table. Every callback looks up the ObjectTranslator for the Lua state, reads its receiver
 * from stack slot 1 where there is one, converts the other slots to C# values, calls the builder
 * and pushes the result. Lua cannot construct the type directly, so a builder comes from Instance
 * and then receives products. A C# exception raised inside a callback is reported to Lua as an
 * error carrying the exception text.
 */
#pragma warning disable 414, 436
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Has no state of its own; all of the work is done by the static callbacks below.
    /// </summary>
    public class UnityEnginePurchasingConfigurationBuilderWrap 
    {
        public UnityEnginePurchasingConfigurationBuilderWrap()
        {
            
        }
        
        /// <summary>
        /// Registration is bracketed: per-object entries must go between BeginObjectRegister and
        /// EndObjectRegister, and static entries between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.ConfigurationBuilder);
			// The counts 2, 2 and 1 match the two methods, two getters and one setter registered
			// below, so adding or removing an entry means changing these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddProduct", _m_AddProduct);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddProducts", _m_AddProducts);
			// useCatalogProvider is registered as both a getter and a setter, so Lua can read and
			// assign it as a field, while products has only a getter and is read-only from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "useCatalogProvider", _g_get_useCatalogProvider);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "products", _g_get_products);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "useCatalogProvider", _s_set_useCatalogProvider);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is installed as the constructor, so calling the class table from
		    // Lua ends in its error rather than creating an object.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Instance", _m_Instance_xlua_st_);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			// Lua code has to obtain a builder through Instance instead.
			return LuaAPI.luaL_error(L, "UnityEngine.Purchasing.ConfigurationBuilder does not have a constructor!");
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Instance_xlua_st_(IntPtr L)
        {
            try
            {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Static call, so there is no receiver and slot 1 already holds the first
                    // argument.
                    IPurchasingModule _purApp = (IPurchasingModule)translator.GetObject(L, 1, typeof(UnityEngine.Purchasing.Extension.IPurchasingModule));
                    // Gathers every argument from slot 2 onward into the params array that
                    // Instance expects.
                    UnityEngine.Purchasing.Extension.IPurchasingModule[] _extensions = translator.GetParams<UnityEngine.Purchasing.Extension.IPurchasingModule>(L, 2);
                    
                    
                    UnityEngine.Purchasing.ConfigurationBuilder gen_ret = UnityEngine.Purchasing.ConfigurationBuilder.Instance( _purApp, _extensions );
                    translator.Push(L, gen_ret);
                
                
                
                
                // The return value tells Lua how many results were pushed, here the single
                // builder.
                return 1;
            }
            catch(System.Exception gen_e)
            {
                // luaL_error raises a Lua error, so the managed exception does not cross back into
                // native Lua code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddProduct(IntPtr L)
        {
            try
            {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    // Slot 1 is the builder the method was called on, as with builder:AddProduct(...).
			    UnityEngine.Purchasing.ConfigurationBuilder gen_to_be_invoked = (UnityEngine.Purchasing.ConfigurationBuilder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The count includes the receiver, so builder:AddProduct("gem", type) gives 3
                    // and selects the first branch.
                    int _gen_argc = LuaAPI.lua_gettop(L);
                    // A nil id is accepted as well as a string; lua_tostring then gives a null id,
                    // and the builder decides what happens with it.
                    if(_gen_argc == 3 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<UnityEngine.Purchasing.ProductType>(L, 3)) 
                    {
                        string _id = LuaAPI.lua_tostring(L, 2);
                        UnityEngine.Purchasing.ProductType _type;translator.Get(L, 3, out _type);
                        
                        var gen_ret = gen_to_be_invoked.AddProduct( _id, _type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                    }
                    // Four slots select the overload that also takes the store IDs.
                    if(_gen_argc == 4 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<UnityEngine.Purchasing.ProductType>(L, 3)&& translator.Assignable<UnityEngine.Purchasing.IDs>(L, 4)) 
                    {
                        string _id = LuaAPI.lua_tostring(L, 2);
                        UnityEngine.Purchasing.ProductType _type;translator.Get(L, 3, out _type);
                        UnityEngine.Purchasing.IDs _storeIDs = (UnityEngine.Purchasing.IDs)translator.GetObject(L, 4, typeof(UnityEngine.Purchasing.IDs));
                        
                        var gen_ret = gen_to_be_invoked.AddProduct( _id, _type, _storeIDs );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                    }
                    // Two overloads take five slots; this one, tested first, wins whenever slot 5
                    // is assignable to a single PayoutDefinition.
                    if(_gen_argc == 5 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<UnityEngine.Purchasing.ProductType>(L, 3)&& translator.Assignable<UnityEngine.Purchasing.IDs>(L, 4)&& translator.Assignable<UnityEngine.Purchasing.PayoutDefinition>(L, 5)) 
                    {
                        string _id = LuaAPI.lua_tostring(L, 2);
                        UnityEngine.Purchasing.ProductType _type;translator.Get(L, 3, out _type);
                        UnityEngine.Purchasing.IDs _storeIDs = (UnityEngine.Purchasing.IDs)translator.GetObject(L, 4, typeof(UnityEngine.Purchasing.IDs));
                        UnityEngine.Purchasing.PayoutDefinition _payoutDefinition = (UnityEngine.Purchasing.PayoutDefinition)translator.GetObject(L, 5, typeof(UnityEngine.Purchasing.PayoutDefinition));
                        
                        var gen_ret = gen_to_be_invoked.AddProduct( _id, _type, _storeIDs, _payoutDefinition );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                    }
                    // Reached only when slot 5 is not a single PayoutDefinition but can be read as
                    // a sequence of them.
                    if(_gen_argc == 5 && (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<UnityEngine.Purchasing.ProductType>(L, 3)&& translator.Assignable<UnityEngine.Purchasing.IDs>(L, 4)&& translator.Assignable<System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.PayoutDefinition>>(L, 5)) 
                    {
                        string _id = LuaAPI.lua_tostring(L, 2);
                        UnityEngine.Purchasing.ProductType _type;translator.Get(L, 3, out _type);
                        UnityEngine.Purchasing.IDs _storeIDs = (UnityEngine.Purchasing.IDs)translator.GetObject(L, 4, typeof(UnityEngine.Purchasing.IDs));
                        System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.PayoutDefinition> _payoutDefinitions = (System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.PayoutDefinition>)translator.GetObject(L, 5, typeof(System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.PayoutDefinition>));
                        
                        var gen_ret = gen_to_be_invoked.AddProduct( _id, _type, _storeIDs, _payoutDefinitions );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                    }
                    
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, for example with only two slots or with a number as
            // the product type.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.ConfigurationBuilder.AddProduct!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddProducts(IntPtr L)
        {
            try
            {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
			    UnityEngine.Purchasing.ConfigurationBuilder gen_to_be_invoked = (UnityEngine.Purchasing.ConfigurationBuilder)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // There is only one overload, so the argument count is not checked and any
                    // slots after 2 are ignored.
                    System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.ProductDefinition> products = (System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.ProductDefinition>)translator.GetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<UnityEngine.Purchasing.ProductDefinition>));
                    
                    var gen_ret = gen_to_be_invoked.AddProducts( products );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_useCatalogProvider(IntPtr L)
        {
            // The getter receives the builder in slot 1 and pushes exactly one value.
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.Purchasing.ConfigurationBuilder gen_to_be_invoked = (UnityEngine.Purchasing.ConfigurationBuilder)translator.FastGetCSObj(L, 1);
			    
			    // The bool is pushed as a native Lua boolean, not as a wrapped object.
			    LuaAPI.lua_pushboolean(L,gen_to_be_invoked.useCatalogProvider);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_products(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.Purchasing.ConfigurationBuilder gen_to_be_invoked = (UnityEngine.Purchasing.ConfigurationBuilder)translator.FastGetCSObj(L, 1);
			    
                // The products value is pushed through the translator, so Lua receives a reference
                // to the collection rather than a Lua table built from it.
                translator.Push(L, gen_to_be_invoked.products);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_useCatalogProvider(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.Purchasing.ConfigurationBuilder gen_to_be_invoked = (UnityEngine.Purchasing.ConfigurationBuilder)translator.FastGetCSObj(L, 1);
			    
			    // The new value sits in slot 2; lua_toboolean uses Lua truthiness, so any value
			    // except nil and false sets true.
			    gen_to_be_invoked.useCatalogProvider = LuaAPI.lua_toboolean(L, 2);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the stack.
            return 0;
        }
        
		
		
		
		
    }
}
