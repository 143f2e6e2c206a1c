/*
 * Lets Lua create MapTTPrizeUI objects and call five instance methods on them: Init, Open, Close,
 * UnInit and Refresh. __Register fills the per-instance method table and the class table. Each _m_
 * callback takes the receiver from stack slot 1, forwards the call and pushes nothing back.
 * Exceptions inside any callback surface in Lua as errors whose message starts with "c#
 * exception:". The wrapper keeps no state of its own; every call goes straight to the object.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MapTTPrizeUIWrap
    {
        public MapTTPrizeUIWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MapTTPrizeUI);
            // Five methods are counted here, matching the five RegisterFunc calls. The zero getter
            // and setter counts mean no fields or properties are reachable from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The class table takes __CreateInstance as its constructor; no static functions are
            // registered for this type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call builds an object, with the class table alone on the stack.
                // MapTTPrizeUI(x), for example, has two stack entries and reaches the "invalid
                // arguments" error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MapTTPrizeUI gen_ret = new MapTTPrizeUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally, so this return only
                // satisfies the C# signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MapTTPrizeUI constructor!");
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Init(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A receiver of the wrong type fails this cast, and the catch turns that into a
                // Lua error.
                MapTTPrizeUI gen_to_be_invoked = (MapTTPrizeUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Init(  );
                
                
                
                // No results are pushed, so the call evaluates to nothing in Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Open(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MapTTPrizeUI gen_to_be_invoked = (MapTTPrizeUI)translator.FastGetCSObj(L, 1);
                
                    // The second Lua argument is converted as a whole to object[] and passed as
                    // Open's single parameter. Arguments after the second are not read.
                    object[] _param = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( _param );
                    
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Close(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MapTTPrizeUI gen_to_be_invoked = (MapTTPrizeUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Close(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_UnInit(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // UnInit, like Init and Close, takes nothing from Lua beyond the receiver.
                MapTTPrizeUI gen_to_be_invoked = (MapTTPrizeUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.UnInit(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Refresh(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Refresh has the same shape: receiver only, no results.
                MapTTPrizeUI gen_to_be_invoked = (MapTTPrizeUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
	}
}
