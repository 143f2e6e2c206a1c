/*
 * Exposes the static MiniJson encoder and decoder to Lua scripts. __Register must run against a
 * Lua state first; it builds an empty instance table and a class table holding the constructor
 * callback and the two static functions. Each callback then reads its arguments off the Lua stack,
 * calls MiniJson and pushes one result back. Any C# exception raised inside a callback is turned
 * into a Lua error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UDP;
using UnityEngine.UDP.Common;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUDPCommonMiniJsonWrap 
    {
        public UnityEngineUDPCommonMiniJsonWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UnityEngine.UDP.Common.MiniJson);
			// No instance members are registered, so every object-table count is zero and the
			// registration is closed straight away.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 3, 0, 0);
			
			
			// The -4 here and the -3 used for instance methods in the other wrappers are
			// top-relative stack indices. They only stay valid if nothing else is pushed between
			// the Begin call and these registrations.
			Utils.RegisterFunc(L, -4, "JsonEncode", (XLua.LuaDLL.lua_CSFunction)_m_JsonEncode_xlua_st_);
			Utils.RegisterFunc(L, -4, "JsonDecode", (XLua.LuaDLL.lua_CSFunction)_m_JsonDecode_xlua_st_);
			
			
			
			
			Utils.EndClassRegister(type, L, translator);

        }
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The count must be exactly one, meaning no constructor arguments were passed,
				// because only slot 1 is present and it is never read. Any other count skips to
				// the invalid-arguments error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UDP.Common.MiniJson instance = new UnityEngine.UDP.Common.MiniJson();
					translator.Push(L, instance);
					
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				// luaL_error raises a Lua error with the exception text; the return exists only to
				// satisfy the C# signature.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UDP.Common.MiniJson constructor!");
			
        }
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JsonEncode_xlua_st_(System.IntPtr L)
        {
            try {
            
                
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Static functions take no receiver, so slot 1 holds the first Lua argument. Any
				// Lua value is accepted and converted to a C# object.
				System.Object value = translator.GetObject(L, 1, typeof(System.Object));
				
				
                
                    string json = UnityEngine.UDP.Common.MiniJson.JsonEncode( value );
                    // The encoded JSON is returned to Lua as a plain string.
                    XLua.LuaDLL.Lua.lua_pushstring(L, json);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JsonDecode_xlua_st_(System.IntPtr L)
        {
            try {
            
                
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The JSON text is read straight from slot 1 as a string.
				string json = XLua.LuaDLL.Lua.lua_tostring(L, 1);
				
				
                    
                    System.Collections.Generic.Dictionary<string, object> result = UnityEngine.UDP.Common.MiniJson.JsonDecode( json );
                    // Hands the decoded dictionary to the translator as the single return value.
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
