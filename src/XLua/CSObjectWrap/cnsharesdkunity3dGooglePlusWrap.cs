/*
 * Exposes three C# settings classes, cn.sharesdk.unity3d.GooglePlus, Instagram and Instapaper, to
 * Lua through xLua wrapper classes that share one pattern. Each wrapper's __Register fills the
 * instance metatable with one getter and one setter callback per property, then builds the class
 * table with __CreateInstance as its constructor. At run time Lua calls these static callbacks
 * with the object at stack index 1 and, for setters, the new value at index 2. Each callback finds
 * the ObjectTranslator for that Lua state, reads or writes one property and returns how many
 * values it left on the Lua stack. Inside the callbacks, C# exceptions are turned into Lua errors
 * instead of unwinding into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    
    /// <summary>
    /// Binds GooglePlus for Lua: SortId, ClientID and RedirectUrl as strings and ShareByAppClient
    /// as a boolean. The Lua-side names are the string literals given to RegisterFunc, so renaming
    /// a C# property means updating the callback body, while the Lua name stays whatever the
    /// literal says.
    /// </summary>
    public class cnsharesdkunity3dGooglePlusWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;
        private static XLua.LuaDLL.lua_CSFunction getSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction getClientIdFunction;
        private static XLua.LuaDLL.lua_CSFunction getRedirectUrlFunction;
        private static XLua.LuaDLL.lua_CSFunction getShareByAppClientFunction;
        private static XLua.LuaDLL.lua_CSFunction setSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction setClientIdFunction;
        private static XLua.LuaDLL.lua_CSFunction setRedirectUrlFunction;
        private static XLua.LuaDLL.lua_CSFunction setShareByAppClientFunction;
        
        public cnsharesdkunity3dGooglePlusWrap() 
        {} 
		
        /// <summary>
        /// Runs once per Lua state before Lua code touches GooglePlus. The object-level phase and
        /// the class-level phase each sit between a Begin and End call for the same type, and the
        /// object phase is finished before the class phase starts.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator for this state maps between Lua userdata and C# objects, and every
            // registration call below needs it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(cn.sharesdk.unity3d.GooglePlus);
			// The two 4s equal the four getter and four setter registrations that follow, so
			// change them together when a property is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
			
			
			// GETTER_IDX targets the getter table, so reading obj.ClientID in Lua calls
			// _g_get_ClientID with obj at index 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SortId", _g_get_SortId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClientID", _g_get_ClientID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RedirectUrl", _g_get_RedirectUrl);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShareByAppClient", _g_get_ShareByAppClient);
            
			// SETTER_IDX targets the setter table, so obj.SortId = "a" in Lua calls _s_set_SortId
			// with obj at index 1 and "a" at index 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SortId", _s_set_SortId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ClientID", _s_set_ClientID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RedirectUrl", _s_set_RedirectUrl);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShareByAppClient", _s_set_ShareByAppClient);
            
			// No extra handlers are supplied, so instances get only the getters and setters
			// registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is passed as the creator for the class table, so calling
		    // GooglePlus() from Lua ends up there.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Puts an entry named type holding the integer 14 on the class table; the other two
			// wrappers here use 15 and 25.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "type", 14);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks the static method as a native callback so it can be handed to the
        /// Lua C library as a lua_CSFunction on ahead-of-time compiled platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A stack of exactly one value holds only the callee and no constructor arguments,
			    // which is the only shape GooglePlus accepts here; GooglePlus(5) gives a depth of
			    // 2 and falls through to the error below.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    cn.sharesdk.unity3d.GooglePlus gen_ret = new cn.sharesdk.unity3d.GooglePlus();
                    // Push wraps the new object for Lua and leaves it on the stack; returning 1
                    // hands that single value back to the caller.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace. luaL_error raises the Lua error,
                // and the return only satisfies the signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is wrong and no exception occurred.
            return LuaAPI.luaL_error(L, "invalid arguments to cn.sharesdk.unity3d.GooglePlus constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Reads SortId from the object at index 1 and pushes it as a Lua string; returning 1 tells
        /// Lua one result was produced.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // If the value at index 1 is not a GooglePlus, the cast throws and the catch
                // reports it as a Lua error instead of a crash.
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SortId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ClientID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // Same lookup and cast as the other getters; only the property read differs.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ClientID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RedirectUrl(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // RedirectUrl goes back to Lua as a string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RedirectUrl);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ShareByAppClient(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // ShareByAppClient is pushed as a Lua boolean, so Lua sees true or false rather
                // than a number.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ShareByAppClient);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Writes the value at index 2 into SortId on the object at index 1; returning 0 means the
        /// setter leaves no results for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // lua_tostring also accepts a Lua number and gives its string form, so obj.SortId
                // = 3 stores "3".
                gen_to_be_invoked.SortId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ClientID(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // Same string conversion as SortId, applied to ClientID.
                gen_to_be_invoked.ClientID = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RedirectUrl(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // Same string conversion as SortId, applied to RedirectUrl.
                gen_to_be_invoked.RedirectUrl = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ShareByAppClient(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.GooglePlus gen_to_be_invoked = (cn.sharesdk.unity3d.GooglePlus)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // assigning 0 or "" from Lua stores true.
                gen_to_be_invoked.ShareByAppClient = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    
    /// <summary>
    /// Binds Instagram for Lua with four string properties: SortId, ClientId, ClientSecret and
    /// RedirectUri. Registration and callbacks follow the same shape as the GooglePlus wrapper
    /// above.
    /// </summary>
    public class cnsharesdkunity3dInstagramWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;
        private static XLua.LuaDLL.lua_CSFunction getSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction getClientIdFunction;
        private static XLua.LuaDLL.lua_CSFunction getClientSecretFunction;
        private static XLua.LuaDLL.lua_CSFunction getRedirectUriFunction;
        private static XLua.LuaDLL.lua_CSFunction setSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction setClientIdFunction;
        private static XLua.LuaDLL.lua_CSFunction setClientSecretFunction;
        private static XLua.LuaDLL.lua_CSFunction setRedirectUriFunction;
        
        public cnsharesdkunity3dInstagramWrap() 
        {} 
		
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(cn.sharesdk.unity3d.Instagram);
			// The two 4s match the four getter and four setter registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
			
			
			// Lua reads of these names are routed to the matching _g_get_ callbacks through the
			// getter table.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SortId", _g_get_SortId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClientId", _g_get_ClientId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClientSecret", _g_get_ClientSecret);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RedirectUri", _g_get_RedirectUri);
            
			// Lua assignments to these names are routed to the matching _s_set_ callbacks through
			// the setter table.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SortId", _s_set_SortId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ClientId", _s_set_ClientId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ClientSecret", _s_set_ClientSecret);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RedirectUri", _s_set_RedirectUri);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Class-table entry named type with the integer 15.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "type", 15);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a new Instagram when Lua calls the class table with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Depth 1 means only the callee is on the stack; any other depth gives the
			    // invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    cn.sharesdk.unity3d.Instagram gen_ret = new cn.sharesdk.unity3d.Instagram();
                    // The wrapped new object is the one value returned to Lua.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check fails.
            return LuaAPI.luaL_error(L, "invalid arguments to cn.sharesdk.unity3d.Instagram constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Pushes SortId of the Instagram at index 1 as a Lua string and returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // A value of the wrong type at index 1 makes the cast throw, which becomes a Lua
                // error.
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SortId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ClientId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ClientId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ClientSecret(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                // ClientSecret is returned to Lua as a string like the other properties of this
                // class.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ClientSecret);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RedirectUri(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.RedirectUri);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Stores the value at index 2 into SortId of the Instagram at index 1 and returns no
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                // A Lua number assigned here is stored as its string form, since lua_tostring
                // converts numbers.
                gen_to_be_invoked.SortId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ClientId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                // Same conversion as SortId, applied to ClientId.
                gen_to_be_invoked.ClientId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ClientSecret(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                // Same conversion as SortId, applied to ClientSecret.
                gen_to_be_invoked.ClientSecret = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RedirectUri(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instagram gen_to_be_invoked = (cn.sharesdk.unity3d.Instagram)translator.FastGetCSObj(L, 1);
                // Same conversion as SortId, applied to RedirectUri.
                gen_to_be_invoked.RedirectUri = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    
    /// <summary>
    /// Binds Instapaper for Lua with three string properties: SortId, ConsumerKey and
    /// ConsumerSecret. It has one property fewer than the other two wrappers, which is why its
    /// counts below are 3.
    /// </summary>
    public class cnsharesdkunity3dInstapaperWrap 
    {
		private static XLua.LuaDLL.lua_CSFunction createInstanceFunction;
        private static XLua.LuaDLL.lua_CSFunction getSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction getConsumerKeyFunction;
        private static XLua.LuaDLL.lua_CSFunction getConsumerSecretFunction;
        private static XLua.LuaDLL.lua_CSFunction setSortIdFunction;
        private static XLua.LuaDLL.lua_CSFunction setConsumerKeyFunction;
        private static XLua.LuaDLL.lua_CSFunction setConsumerSecretFunction;
        
        public cnsharesdkunity3dInstapaperWrap() 
        {} 
		
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(cn.sharesdk.unity3d.Instapaper);
			// The two 3s match the three getter and three setter registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SortId", _g_get_SortId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ConsumerKey", _g_get_ConsumerKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ConsumerSecret", _g_get_ConsumerSecret);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SortId", _s_set_SortId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ConsumerKey", _s_set_ConsumerKey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ConsumerSecret", _s_set_ConsumerSecret);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Class-table entry named type with the integer 25.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "type", 25);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds a new Instapaper when Lua calls the class table with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a stack depth of 1, the callee alone, is accepted.
			    if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    cn.sharesdk.unity3d.Instapaper gen_ret = new cn.sharesdk.unity3d.Instapaper();
                    // The new object is wrapped and returned as one Lua value.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check fails.
            return LuaAPI.luaL_error(L, "invalid arguments to cn.sharesdk.unity3d.Instapaper constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Pushes SortId of the Instapaper at index 1 as a Lua string and returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // If index 1 does not hold an Instapaper, the cast throws and the catch turns it
                // into a Lua error.
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SortId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ConsumerKey(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                // ConsumerKey goes back to Lua as a string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ConsumerKey);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ConsumerSecret(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                // ConsumerSecret goes back to Lua as a string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ConsumerSecret);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Stores the value at index 2 into SortId of the Instapaper at index 1 and returns no
        /// results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_SortId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                // A Lua number assigned here is stored as its string form, since lua_tostring
                // converts numbers.
                gen_to_be_invoked.SortId = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ConsumerKey(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                // Same conversion as SortId, applied to ConsumerKey.
                gen_to_be_invoked.ConsumerKey = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ConsumerSecret(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                cn.sharesdk.unity3d.Instapaper gen_to_be_invoked = (cn.sharesdk.unity3d.Instapaper)translator.FastGetCSObj(L, 1);
                // Same conversion as SortId, applied to ConsumerSecret.
                gen_to_be_invoked.ConsumerSecret = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
    }
}
