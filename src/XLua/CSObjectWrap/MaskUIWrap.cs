/*
 * Wraps MaskUI for Lua with six instance methods (Init, Open, Close, UnInit, Refresh and
 * CloseIndex) and a constructor that takes no arguments. Lua can use the type only after
 * __Register has filled its method table and class table. Each callback takes the receiver from
 * slot 1, converts Open's single parameter where needed, calls the method and returns no values to
 * Lua. Any exception, including a failed receiver cast, is raised in Lua as an error beginning "c#
 * exception:".
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MaskUIWrap
    {
        public MaskUIWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MaskUI);
            // Six methods are counted, matching the six RegisterFunc calls; no getters or setters
            // are exposed.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 0, 0, -1);
            
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseIndex", _m_CloseIndex);
            
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // The class table holds only the constructor; MaskUI has no static functions
            // registered here.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one entry means the class table was called with no arguments;
                // anything else reaches the "invalid arguments" error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MaskUI gen_ret = new MaskUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error does not return normally, so the returned value is only there to
                // satisfy the compiler.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MaskUI constructor!");
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Init(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object comes from slot 1, as in a colon call such as mask:Init().
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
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
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
                    // Slot 2 is converted to object[] as a whole and becomes Open's only
                    // parameter; further arguments are not read.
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
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
                // Close takes nothing beyond the receiver.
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
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
                // UnInit, like Init, is forwarded with no arguments.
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
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
                // Refresh pushes nothing and returns no values.
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_CloseIndex(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MaskUI gen_to_be_invoked = (MaskUI)translator.FastGetCSObj(L, 1);
                
                // Like Close, CloseIndex is invoked with no arguments, and only slot 1 is read.
                gen_to_be_invoked.CloseIndex(  );
                
                
                
                // No results are pushed back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
	}
}
