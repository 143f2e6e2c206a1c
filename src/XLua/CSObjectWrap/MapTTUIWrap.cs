/*
 * Makes MapTTUI constructible and callable from Lua. It exposes Init, Open, Close, UnInit and
 * Refresh, plus ActiveBackground, which takes a boolean. Each method callback resolves the
 * ObjectTranslator for the calling Lua state, takes self from slot 1, converts any further
 * argument and invokes the method, returning no values. A wrong receiver, a conversion failure or
 * an exception from the method itself all come back to Lua as "c# exception:" errors.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MapTTUIWrap
    {
        public MapTTUIWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MapTTUI);
            // Six methods are counted, one for each RegisterFunc below, including
            // ActiveBackground.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 0, 0, -1);
            
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ActiveBackground", _m_ActiveBackground);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The class table gets only the constructor; no static functions are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack entry, the class table, means a call with no arguments. Extra
                // arguments fall through to the "invalid arguments" error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MapTTUI gen_ret = new MapTTUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MapTTUI constructor!");
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Init(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The translator is looked up on every call from the Lua state, so the wrapper
                // holds no translator of its own.
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Init(  );
                
                
                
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
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                    // The second argument is converted to object[] and passed unchanged as Open's
                    // parameter; later arguments are ignored.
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
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                // Close forwards with no arguments beyond the receiver.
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
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                // UnInit takes only the receiver and pushes nothing.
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
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                // Refresh follows the same pattern as Init.
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_ActiveBackground(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MapTTUI gen_to_be_invoked = (MapTTUI)translator.FastGetCSObj(L, 1);
                
                    // lua_toboolean follows Lua truthiness: nil and false give false, and every
                    // other value gives true. So ui:ActiveBackground(0) passes true, and leaving
                    // the argument out passes false.
                    bool _isActive = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ActiveBackground( _isActive );
                    
                
                
                // ActiveBackground pushes no results back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
	}
}
