/*
 * Exposes UnityEngine.Purchasing.Default.Factory to Lua through xLua. It registers no instance
 * members, only a constructor that accepts no arguments and the static Create function. Create
 * turns its first argument into the fake-store flag and returns the IWindowsIAP it produces, with
 * exceptions reported to Lua as errors.
 */
#pragma warning disable 414, 436
using System;
using UnityEngine;
using XLua;
using UnityEngine.Purchasing.Default;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class UnityEnginePurchasingDefaultFactoryWrap 
    {
        public UnityEnginePurchasingDefaultFactoryWrap()
        {
            
        }
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.Purchasing.Default.Factory);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When the class table is called, it arrives in slot 1, so a top of 1 means the
                // constructor got no arguments.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.Purchasing.Default.Factory gen_ret = new UnityEngine.Purchasing.Default.Factory();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any call that passes constructor arguments ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.Purchasing.Default.Factory constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(IntPtr L)
        {
            try
            {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // lua_toboolean treats a missing argument or nil as false, so Create() with no
                    // arguments asks for the real store.
                    bool useFakeStore = LuaAPI.lua_toboolean(L, 1);
                    
                    
                    UnityEngine.Purchasing.Default.IWindowsIAP gen_ret = UnityEngine.Purchasing.Default.Factory.Create( useFakeStore );
                    // PushAny converts according to the object's runtime type instead of the
                    // declared interface type.
                    translator.PushAny(L, gen_ret);
                    
                
                
                
                return 1;
            }
            catch(System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
