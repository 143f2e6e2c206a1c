/*
 * XLua binding code that exposes two Unity ChannelPurchase types to Lua: the forwarding purchase
 * callback and the purchase info record. Each __Register fills the object metatable with methods,
 * getters and setters, then builds a class table whose constructor entry is __CreateInstance.
 * Every bound function takes the Lua state, finds its ObjectTranslator, reads arguments from fixed
 * stack slots (the target object at index 1), calls the C# member, and returns how many values it
 * pushed. Any C# exception is caught and turned into a Lua error by luaL_error, so it reaches the
 * Lua caller as an error instead of unwinding through the native frames.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Binds PurchaseForwardCallback so Lua can build one around a listener and call its three
    /// callback methods directly.
    /// </summary>
    public class UnityEngineChannelPurchasePurchaseForwardCallbackWrap 
    {
        
        public UnityEngineChannelPurchasePurchaseForwardCallbackWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.ChannelPurchase.PurchaseForwardCallback);
			// The counts passed here (0 metamethods, 3 methods, 0 getters, 0 setters) match the
			// three METHOD_IDX registrations below, and registration must happen between this call
			// and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);

			
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "onPurchaseFinished", _m_onPurchaseFinished);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "onReceiptValidated", _m_onReceiptValidated);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "onPurchaseConfirmed", _m_onPurchaseConfirmed);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Calling the type from Lua is routed to __CreateInstance; no static fields or
		    // properties are registered before EndClassRegister closes the class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// Lua invokes the class table, so index 1 holds the class table itself and real arguments
		/// start at index 2. For example, PurchaseForwardCallback(listener) leaves a stack of
		/// [class, listener] with top 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
				XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                {
                    
                    // Only the single-argument form whose argument converts to IPurchaseListener
                    // is accepted; any other count or type skips this block and ends at the
                    // invalid-arguments error below.
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.ChannelPurchase.IPurchaseListener>(L, 2))
                    {
                        UnityEngine.ChannelPurchase.IPurchaseListener _listener = (UnityEngine.ChannelPurchase.IPurchaseListener)translator.GetObject(L, 2, typeof(UnityEngine.ChannelPurchase.IPurchaseListener));
                        
                        var gen_ret = new UnityEngine.ChannelPurchase.PurchaseForwardCallback(_listener);
                        translator.Push(L, gen_ret);
                    
                        // One value, the new callback object, was pushed, so one result is
                        // reported to Lua.
                        return 1;
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                // Exceptions thrown by the constructor or the conversion are reported as Lua
                // errors carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.ChannelPurchase.PurchaseForwardCallback constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		
		/// <summary>
		/// Handles obj:onPurchaseFinished(id, info): index 1 is self, index 2 the transaction id
		/// read as an int, index 3 the AndroidJavaObject. The method returns nothing, so 0 results
		/// are reported.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onPurchaseFinished(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                // FastGetCSObj is cast without a type check; if index 1 is not this type the cast
                // throws and the catch below turns it into a Lua error.
                UnityEngine.ChannelPurchase.PurchaseForwardCallback gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseForwardCallback)translator.FastGetCSObj(L, 1);
                int _transactionId = LuaAPI.xlua_tointeger(L, 2);
                UnityEngine.AndroidJavaObject _purchaseInfo = (UnityEngine.AndroidJavaObject)translator.GetObject(L, 3, typeof(UnityEngine.AndroidJavaObject));
                
                gen_to_be_invoked.onPurchaseFinished( _transactionId, _purchaseInfo );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same stack layout as onPurchaseFinished (self, int id, AndroidJavaObject) but forwards
        /// to onReceiptValidated.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onReceiptValidated(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                UnityEngine.ChannelPurchase.PurchaseForwardCallback gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseForwardCallback)translator.FastGetCSObj(L, 1);
                int _transactionId = LuaAPI.xlua_tointeger(L, 2);
                UnityEngine.AndroidJavaObject _purchaseInfo = (UnityEngine.AndroidJavaObject)translator.GetObject(L, 3, typeof(UnityEngine.AndroidJavaObject));
                
                gen_to_be_invoked.onReceiptValidated( _transactionId, _purchaseInfo );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike the other two callbacks, the third argument here is read as a Lua string rather
        /// than converted through the translator as an object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onPurchaseConfirmed(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                UnityEngine.ChannelPurchase.PurchaseForwardCallback gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseForwardCallback)translator.FastGetCSObj(L, 1);
                int _transactionId = LuaAPI.xlua_tointeger(L, 2);
                string _gameOrderId = LuaAPI.lua_tostring(L, 3);
                
                gen_to_be_invoked.onPurchaseConfirmed( _transactionId, _gameOrderId );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    /// <summary>
    /// Binds PurchaseInfo as a plain record: a parameterless constructor plus four string
    /// properties, each readable and writable from Lua.
    /// </summary>
    public class UnityEngineChannelPurchasePurchaseInfoWrap 
    {
        
        public UnityEngineChannelPurchasePurchaseInfoWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.ChannelPurchase.PurchaseInfo);
			// The counts (0 metamethods, 0 methods, 4 getters, 4 setters) match the eight
			// registrations below, which are looked up by property name on field access.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);

			
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "productCode", _g_get_productCode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameOrderId", _g_get_gameOrderId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "orderQueryToken", _g_get_orderQueryToken);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "developerPayload", _g_get_developerPayload);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "productCode", _s_set_productCode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameOrderId", _s_set_gameOrderId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "orderQueryToken", _s_set_orderQueryToken);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "developerPayload", _s_set_developerPayload);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Calling PurchaseInfo from Lua goes to __CreateInstance; no static members are added
		    // to the class table.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// Because the class table occupies index 1, a top of exactly 1 means the constructor was
		/// called with no arguments; PurchaseInfo(x) has top 2 and falls through to the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
				XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                {
                    if(LuaAPI.lua_gettop(L) == 1)
                    {
                    
                        var gen_ret = new UnityEngine.ChannelPurchase.PurchaseInfo();
                        translator.Push(L, gen_ret);
                    
                        // The single pushed value is the new PurchaseInfo object.
                        return 1;
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.ChannelPurchase.PurchaseInfo constructor!");
            
        }
        
		
        
		
        
        
        
        
        
		
		
		
		
		/// <summary>
		/// Runs for a read such as info.productCode: index 1 holds the object, its field is pushed
		/// as a Lua string, and 1 result is returned only when no exception occurred.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_productCode(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.productCode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the productCode getter, pushing gameOrderId.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameOrderId(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.gameOrderId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the productCode getter, pushing orderQueryToken.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_orderQueryToken(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.orderQueryToken);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the productCode getter, pushing developerPayload.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_developerPayload(RealStatePtr L)
        {
            try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.developerPayload);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Runs for an assignment such as info.productCode = v: index 1 is the object and index 2
        /// the new value, read with lua_tostring. Setters push nothing, so 0 results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_productCode(RealStatePtr L)
        {
		    try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.productCode = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the productCode setter, writing gameOrderId from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameOrderId(RealStatePtr L)
        {
		    try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.gameOrderId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the productCode setter, writing orderQueryToken from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_orderQueryToken(RealStatePtr L)
        {
		    try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.orderQueryToken = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the productCode setter, writing developerPayload from index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_developerPayload(RealStatePtr L)
        {
		    try {
                XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.ChannelPurchase.PurchaseInfo gen_to_be_invoked = (UnityEngine.ChannelPurchase.PurchaseInfo)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.developerPayload = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
