/*
 * Lets Lua scripts create an InitLoginForwardCallback around an IInitListener and call its
 * onInitFinished method. __Register builds the instance method table with that one method and the
 * class table with the constructor. Both callbacks move values between the Lua stack and the C#
 * objects the translator tracks. They report C# exceptions as Lua errors.
 */
using System;
using UnityEngine.UDP;
using UnityEngine;
using UnityEngine.Purchasing;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUDPInitLoginForwardCallbackWrap 
    {
        public UnityEngineUDPInitLoginForwardCallbackWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UnityEngine.UDP.InitLoginForwardCallback);
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			
			Utils.RegisterFunc(L, -3, "onInitFinished", (XLua.LuaDLL.lua_CSFunction)_m_onInitFinished);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
			
			
			
			
			
			Utils.EndClassRegister(type, L, translator);

        }
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Exactly one argument is allowed, in slot 2, and it must be passable as
				// IInitListener. Assignable runs before the cast, so a wrong type ends in the
				// invalid-arguments error rather than a cast exception.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.UDP.IInitListener>(L, 2))
				{
					UnityEngine.UDP.IInitListener listener = (UnityEngine.UDP.IInitListener)translator.GetObject(L, 2, typeof(UnityEngine.UDP.IInitListener));
					
					UnityEngine.UDP.InitLoginForwardCallback instance = new UnityEngine.UDP.InitLoginForwardCallback(listener);
					translator.Push(L, instance);
					
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UDP.InitLoginForwardCallback constructor!");
        }
		
		
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_onInitFinished(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver in slot 1 is cast directly. A value of another type throws on the
                // cast and is reported through the catch.
                UnityEngine.UDP.InitLoginForwardCallback self = (UnityEngine.UDP.InitLoginForwardCallback)translator.FastGetCSObj(L, 1);
                // Arguments 2 to 4 map in order to the result code, the message text and an
                // AndroidJavaObject.
                int resultCode = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                string message = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                UnityEngine.AndroidJavaObject javaObject = (UnityEngine.AndroidJavaObject)translator.GetObject(L, 4, typeof(UnityEngine.AndroidJavaObject));
                
                self.onInitFinished( resultCode, message, javaObject );
                
                
                
                // onInitFinished returns nothing, so no values are left for Lua.
                return 0;
            }
            catch(System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
