/*
 * Exposes UnityEngine.Purchasing.ProductCatalogItem to Lua through xLua. __Register fills the
 * per-instance method, getter and setter tables, then registers a class-level constructor,
 * __CreateInstance. Every callback follows the same path: find the ObjectTranslator for the
 * calling Lua state, read the target item from stack slot 1 and any arguments from slot 2 onward,
 * call the matching C# member, push any results, and return how many values it pushed. Any C#
 * exception on that path is caught and raised to Lua as an error carrying the exception text. No
 * state is kept between calls, and the callbacks are private, so Lua reaches them only after
 * __Register has bound them.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
 
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus an empty constructor; no member reads or writes instance
    /// state, so nothing is shared between calls except the translator pool each one queries.
    /// </summary>
    public class UnityEnginePurchasingProductCatalogItemWrap 
    {
        /// <summary>
        /// Empty instance constructor; all behaviour lives in the static members below.
        /// </summary>
        public UnityEnginePurchasingProductCatalogItemWrap()
        {
        }

        /// <summary>
        /// Binds the type into the given Lua state in two phases. Begin/EndObjectRegister cover
        /// members reached through an item instance, and Begin/EndClassRegister cover what Lua sees
        /// on the type itself. The name strings passed here are the exact keys Lua code uses, so
        /// renaming one changes the Lua-facing API even though the C# callback stays the same.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Looks up the translator tied to this Lua state. Every callback below repeats this
            // lookup instead of caching it, so each one works for whichever state invokes it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The same Type is passed to all four Begin/End calls, which ties both phases to
            // ProductCatalogItem.
            System.Type type = typeof(UnityEngine.Purchasing.ProductCatalogItem);
			// The 10, 13 and 8 match the number of methods, getters and setters registered below.
			// When a registration is added or removed, these counts should be kept in step with
			// it.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 13, 8, -1);
			
			// Index -3 refers to the method table left on the stack by BeginObjectRegister. These
			// ten entries become callable as item:Name(...), and the colon call puts the item in
			// slot 1 of each callback.
			Utils.RegisterFunc(L, -3, "AddPayout", (XLua.LuaDLL.lua_CSFunction)_m_AddPayout);
			Utils.RegisterFunc(L, -3, "RemovePayout", (XLua.LuaDLL.lua_CSFunction)_m_RemovePayout);
			Utils.RegisterFunc(L, -3, "Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone);
			Utils.RegisterFunc(L, -3, "SetStoreID", (XLua.LuaDLL.lua_CSFunction)_m_SetStoreID);
			Utils.RegisterFunc(L, -3, "GetStoreID", (XLua.LuaDLL.lua_CSFunction)_m_GetStoreID);
			Utils.RegisterFunc(L, -3, "SetStoreIDs", (XLua.LuaDLL.lua_CSFunction)_m_SetStoreIDs);
			Utils.RegisterFunc(L, -3, "GetDescription", (XLua.LuaDLL.lua_CSFunction)_m_GetDescription);
			Utils.RegisterFunc(L, -3, "GetOrCreateDescription", (XLua.LuaDLL.lua_CSFunction)_m_GetOrCreateDescription);
			Utils.RegisterFunc(L, -3, "AddDescription", (XLua.LuaDLL.lua_CSFunction)_m_AddDescription);
			Utils.RegisterFunc(L, -3, "RemoveDescription", (XLua.LuaDLL.lua_CSFunction)_m_RemoveDescription);
			
			
			// Getters go into the table at -2. Five of these names have no setter below: Payouts,
			// allStoreIDs, HasAvailableLocale, NextAvailableLocale and translatedDescriptions. Lua
			// can read them but not assign them.
			Utils.RegisterFunc(L, -2, "Payouts", (XLua.LuaDLL.lua_CSFunction)_g_get_Payouts);
            Utils.RegisterFunc(L, -2, "allStoreIDs", (XLua.LuaDLL.lua_CSFunction)_g_get_allStoreIDs);
            Utils.RegisterFunc(L, -2, "HasAvailableLocale", (XLua.LuaDLL.lua_CSFunction)_g_get_HasAvailableLocale);
            Utils.RegisterFunc(L, -2, "NextAvailableLocale", (XLua.LuaDLL.lua_CSFunction)_g_get_NextAvailableLocale);
            Utils.RegisterFunc(L, -2, "translatedDescriptions", (XLua.LuaDLL.lua_CSFunction)_g_get_translatedDescriptions);
            Utils.RegisterFunc(L, -2, "id", (XLua.LuaDLL.lua_CSFunction)_g_get_id);
            Utils.RegisterFunc(L, -2, "type", (XLua.LuaDLL.lua_CSFunction)_g_get_type);
            Utils.RegisterFunc(L, -2, "defaultDescription", (XLua.LuaDLL.lua_CSFunction)_g_get_defaultDescription);
            Utils.RegisterFunc(L, -2, "screenshotPath", (XLua.LuaDLL.lua_CSFunction)_g_get_screenshotPath);
            Utils.RegisterFunc(L, -2, "applePriceTier", (XLua.LuaDLL.lua_CSFunction)_g_get_applePriceTier);
            Utils.RegisterFunc(L, -2, "xiaomiPriceTier", (XLua.LuaDLL.lua_CSFunction)_g_get_xiaomiPriceTier);
            Utils.RegisterFunc(L, -2, "googlePrice", (XLua.LuaDLL.lua_CSFunction)_g_get_googlePrice);
            Utils.RegisterFunc(L, -2, "pricingTemplateID", (XLua.LuaDLL.lua_CSFunction)_g_get_pricingTemplateID);
            
			// Setters go into the table at -1, the top of the stack. Names such as id and type
			// appear in both the getter and setter tables without clashing because the tables are
			// separate. An assignment item.id = v runs the setter with the item in slot 1 and v in
			// slot 2.
			Utils.RegisterFunc(L, -1, "id", (XLua.LuaDLL.lua_CSFunction)_s_set_id);
            Utils.RegisterFunc(L, -1, "type", (XLua.LuaDLL.lua_CSFunction)_s_set_type);
            Utils.RegisterFunc(L, -1, "defaultDescription", (XLua.LuaDLL.lua_CSFunction)_s_set_defaultDescription);
            Utils.RegisterFunc(L, -1, "screenshotPath", (XLua.LuaDLL.lua_CSFunction)_s_set_screenshotPath);
            Utils.RegisterFunc(L, -1, "applePriceTier", (XLua.LuaDLL.lua_CSFunction)_s_set_applePriceTier);
            Utils.RegisterFunc(L, -1, "xiaomiPriceTier", (XLua.LuaDLL.lua_CSFunction)_s_set_xiaomiPriceTier);
            Utils.RegisterFunc(L, -1, "googlePrice", (XLua.LuaDLL.lua_CSFunction)_s_set_googlePrice);
            Utils.RegisterFunc(L, -1, "pricingTemplateID", (XLua.LuaDLL.lua_CSFunction)_s_set_pricingTemplateID);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // This is the class phase, and __CreateInstance becomes the constructor Lua reaches
		    // through the type. Nothing is registered between this call and EndClassRegister, so
		    // the type exposes no static members to Lua.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			// Finishes the class phase. After this returns, Lua can construct items and use the
			// instance members registered above.
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// The attribute marks the static method as a callback that native Lua code may invoke, as
        /// the delegate type named in it requires. Every callback in this class carries the same
        /// attribute.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The constructor accepts exactly one stack value. If Lua passes anything more,
                // this branch is skipped and control falls to the error after the try block, so
                // the parameterless constructor is the only overload. For example, one value on
                // the stack yields a new item, while three values yield the invalid-arguments
                // error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.Purchasing.ProductCatalogItem gen_ret = new UnityEngine.Purchasing.ProductCatalogItem();
                    // Pushes the new item as a Lua value and returns 1, the number of results Lua
                    // takes from the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error carries the
                // exception type, message and stack trace. Every callback in the class ends with
                // this same catch.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check fails, not when the constructor throws,
            // which the catch above handles.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.ProductCatalogItem constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddPayout(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 holds the item the method is called on. If that value is not a
                // ProductCatalogItem, the cast throws; if it is null, the call below throws.
                // Either way the catch turns the failure into a Lua error instead of letting it
                // escape into native code.
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    gen_to_be_invoked.AddPayout(  );
                    
                    
                    
                    // Returns 0 because AddPayout gives no result, so the Lua call yields no
                    // values.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemovePayout(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The payout to remove comes from slot 2, converted by GetObject to the requested
                // type and then cast. In the call item:RemovePayout(p), item lands in slot 1 and p
                // in slot 2.
                UnityEngine.Purchasing.ProductCatalogPayout to = (UnityEngine.Purchasing.ProductCatalogPayout)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.ProductCatalogPayout));
                
                
                {
                    gen_to_be_invoked.RemovePayout( to );
                    
                    
                    
                    // Nothing is pushed, so 0 results.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // The value Clone returns is pushed and 1 is returned, so Lua receives exactly
                    // one value.
                    UnityEngine.Purchasing.ProductCatalogItem gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetStoreID(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // Both strings are read by position: item:SetStoreID(a, b) gives storeName from
                // slot 2 and storeListingID from slot 3. Swapping the Lua arguments swaps their
                // meaning without any error.
                string storeName = LuaAPI.lua_tostring(L, 2);
                string storeListingID = LuaAPI.lua_tostring(L, 3);
                
                
                {
                    // Two strings in, no result out, so the method returns 0.
                    gen_to_be_invoked.SetStoreID( storeName, storeListingID );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetStoreID(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // Only one argument is read, the store name in slot 2, which selects the ID to
                // look up.
                string storeName = LuaAPI.lua_tostring(L, 2);

                    string gen_ret = gen_to_be_invoked.GetStoreID( storeName );
                    // The looked-up string is pushed with lua_pushstring and 1 is returned, so Lua
                    // gets one value.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetStoreIDs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The value GetObject returns for slot 2 is cast to ICollection<StoreID>. A result
                // of another type throws InvalidCastException, which the catch reports to Lua.
                System.Collections.Generic.ICollection<UnityEngine.Purchasing.StoreID> storeIDs = (System.Collections.Generic.ICollection<UnityEngine.Purchasing.StoreID>)translator.GetObject(L, 2, typeof(System.Collections.Generic.ICollection<UnityEngine.Purchasing.StoreID>));
                
                
                {
                    gen_to_be_invoked.SetStoreIDs( storeIDs );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The locale is read with the generic out-parameter Get rather than GetObject plus
                // a cast. All four description methods in this class read their locale this way.
                UnityEngine.Purchasing.TranslationLocale locale;translator.Get(L, 2, out locale);
                
                
                {
                    // Whatever GetDescription returns for that locale is pushed as the single
                    // result.
                    UnityEngine.Purchasing.LocalizedProductDescription gen_ret = gen_to_be_invoked.GetDescription( locale );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetOrCreateDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                UnityEngine.Purchasing.TranslationLocale locale;translator.Get(L, 2, out locale);
                
                
                {
                    // This has the same shape as GetDescription; only the C# method called
                    // differs. Its result is pushed as the one return value.
                    UnityEngine.Purchasing.LocalizedProductDescription gen_ret = gen_to_be_invoked.GetOrCreateDescription( locale );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                UnityEngine.Purchasing.TranslationLocale locale;translator.Get(L, 2, out locale);
                
                
                {
                    // AddDescription's return value is pushed too, so Lua code can use the
                    // description it gets back without a second lookup.
                    UnityEngine.Purchasing.LocalizedProductDescription gen_ret = gen_to_be_invoked.AddDescription( locale );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                UnityEngine.Purchasing.TranslationLocale locale;translator.Get(L, 2, out locale);
                
                
                {
                    // RemoveDescription produces no result, so the method returns 0 after the
                    // call.
                    gen_to_be_invoked.RemoveDescription( locale );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Payouts(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // PushAny chooses how to push from the value's runtime type. It is used here and
                // for allStoreIDs and translatedDescriptions, while the other object-typed getters
                // (NextAvailableLocale, type, defaultDescription, googlePrice) use Push.
                translator.PushAny(L, gen_to_be_invoked.Payouts);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Each getter returns 1 after its try block, because exactly one value, the property's
            // value, was pushed. On an exception the catch returns first and this line is not
            // reached.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_allStoreIDs(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // allStoreIDs has no setter; Lua changes store IDs only through SetStoreID and
                // SetStoreIDs.
                translator.PushAny(L, gen_to_be_invoked.allStoreIDs);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HasAvailableLocale(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // HasAvailableLocale goes out as a Lua boolean through lua_pushboolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasAvailableLocale);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextAvailableLocale(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // NextAvailableLocale is pushed with Push and is read-only from Lua.
                translator.Push(L, gen_to_be_invoked.NextAvailableLocale);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_translatedDescriptions(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // translatedDescriptions is read-only here. Lua changes descriptions through
                // AddDescription, GetOrCreateDescription and RemoveDescription.
                translator.PushAny(L, gen_to_be_invoked.translatedDescriptions);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // id, screenshotPath and pricingTemplateID are all pushed as Lua strings with
                // lua_pushstring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.id);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The type property holds a ProductType, as its setter's assignment shows, and is
                // pushed with Push.
                translator.Push(L, gen_to_be_invoked.type);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_defaultDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // defaultDescription is pushed as an object; its setter reads it back through
                // GetObject typed as LocalizedProductDescription.
                translator.Push(L, gen_to_be_invoked.defaultDescription);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_screenshotPath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.screenshotPath);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_applePriceTier(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // applePriceTier and xiaomiPriceTier go out through xlua_pushinteger and come back
                // through xlua_tointeger in their setters, so both are seen in Lua as integers.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.applePriceTier);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_xiaomiPriceTier(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.xiaomiPriceTier);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_googlePrice(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // googlePrice is pushed as an object; its setter reads it back with GetObject
                // typed as Price.
                translator.Push(L, gen_to_be_invoked.googlePrice);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pricingTemplateID(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.pricingTemplateID);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Each setter takes the item in slot 1 and the new value in slot 2, assigns the value, and
        /// returns 0, since an assignment yields nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The string read from slot 2 replaces id on the C# item.
                gen_to_be_invoked.id = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // The enum is read with the generic Get into a local and then assigned. This is
                // the one setter that needs a temporary, because Get uses an out parameter.
                UnityEngine.Purchasing.ProductType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.type = gen_value;
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_defaultDescription(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2, and the cast to LocalizedProductDescription makes a
                // value of another type throw. That exception becomes a Lua error through the
                // catch.
                gen_to_be_invoked.defaultDescription = (UnityEngine.Purchasing.LocalizedProductDescription)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.LocalizedProductDescription));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_screenshotPath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // Like id, the new screenshotPath string comes straight from slot 2.
                gen_to_be_invoked.screenshotPath = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_applePriceTier(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer for applePriceTier.
                gen_to_be_invoked.applePriceTier = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_xiaomiPriceTier(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // This mirrors the applePriceTier setter, reading an integer from slot 2.
                gen_to_be_invoked.xiaomiPriceTier = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_googlePrice(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // googlePrice takes a Price object from slot 2; a failing cast reaches Lua through
                // the catch.
                gen_to_be_invoked.googlePrice = (UnityEngine.Purchasing.Price)translator.GetObject(L, 2, typeof(UnityEngine.Purchasing.Price));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pricingTemplateID(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Purchasing.ProductCatalogItem gen_to_be_invoked = (UnityEngine.Purchasing.ProductCatalogItem)translator.FastGetCSObj(L, 1);
                // This is the last setter, and like id and screenshotPath it takes the string
                // straight from slot 2.
                gen_to_be_invoked.pricingTemplateID = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
