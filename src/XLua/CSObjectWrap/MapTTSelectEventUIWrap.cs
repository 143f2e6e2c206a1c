/*
 * Binds MapTTSelectEventUI for Lua: the methods Init, Open, Close, UnInit and Refresh, plus
 * OnSelect, which Lua can read and write as a field. __Register places methods, the getter and the
 * setter in separate tables at METHOD_IDX, GETTER_IDX and SETTER_IDX. Reading ui.OnSelect goes
 * through _g_get_OnSelect, and assigning ui.OnSelect = f goes through _s_set_OnSelect. A Lua
 * function assigned there is wrapped as an Action<MapTTSelectType>, so C# code can invoke it with
 * a MapTTSelectType value. Every callback converts thrown exceptions into Lua errors.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MapTTSelectEventUIWrap
    {
        public MapTTSelectEventUIWrap() {}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MapTTSelectEventUI);
            // The counts 5, 1 and 1 match the five methods, one getter and one setter registered
            // below; keep them in step when members change.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 1, 1, -1);
            
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            
			
			// The getter and setter share the name OnSelect but go into different tables, so both
			// registrations are needed for read and write access.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSelect", _g_get_OnSelect);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSelect", _s_set_OnSelect);
            
            
			
            Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one entry, the class table itself, means no constructor
                // arguments were given; any other count reports invalid arguments.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MapTTSelectEventUI gen_ret = new MapTTSelectEventUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MapTTSelectEventUI constructor!");
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _m_Init(IntPtr L)
		{
			try {
            
			
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is self. A null there gets past the cast but throws when the method is
                // called, and the catch reports that as a Lua error.
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                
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
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                
                    // Only slot 2 is read and converted to object[]; it becomes Open's one
                    // parameter.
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
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                
                // Close reads nothing beyond the receiver and returns no values.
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
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                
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
                // Refresh, like Init and UnInit, is forwarded with no arguments.
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.Refresh(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnSelect(IntPtr L)
        {
            try {
			    XLua.ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
                    // The current delegate is pushed as the getter's single result; how it appears
                    // in Lua is decided by the translator.
                    translator.Push(L, gen_to_be_invoked.OnSelect);
                    
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception was thrown, and reports the one value pushed above.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnSelect(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MapTTSelectEventUI gen_to_be_invoked = (MapTTSelectEventUI)translator.FastGetCSObj(L, 1);
			    // Slot 2 holds the right-hand side of the assignment. Because this is = rather
			    // than +=, it replaces any earlier handler instead of adding to it.
			    gen_to_be_invoked.OnSelect = (System.Action<MapTTSelectType>)translator.GetDelegate<System.Action<MapTTSelectType>>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter pushes no results.
            return 0;
        }
        
        
		
		
	}
}
