/*
 * Exposes RecordDetailUI to Lua. __Register builds an instance table with four callable methods
 * and a class table whose constructor takes no arguments. Each method wrapper reads the C# object
 * from stack slot 1, converts any further argument, calls the matching method and returns no
 * values to Lua. Exceptions thrown on the C# side are turned into Lua errors that carry the
 * exception text, so they surface in the calling script.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class RecordDetailUIWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(RecordDetailUI);
            // The arguments 0, 4, 0, 0 are the metamethod, method, getter and setter counts,
            // matching the four RegisterFunc calls below.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The field count of 1 covers the case with no static functions; the other wrappers in
            // this set pass one more than the number of static functions they register.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
            
			
			
            
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
		{
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			    // A stack depth of exactly 1 is the only accepted shape. Any other count skips
			    // construction and falls through to the invalid-arguments error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
					var gen_ret = new RecordDetailUI();
					translator.Push(L, gen_ret);
                    
			        // One value, the new wrapped object, is returned to Lua.
			        return 1;
				}
				
			} catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to RecordDetailUI constructor!");
            
        }
        
		
        
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    // Slot 1 is the receiver. The cast throws if slot 1 holds another type, and the
			    // catch turns that into a Lua error.
			    RecordDetailUI gen_to_be = (RecordDetailUI)translator.FastGetCSObj(L, 1);
                    
                    
                    {
                        
                        gen_to_be.Init(  );
                        
						
                    
                    }
                    // Returning 0 tells Lua the call produced no results.
                    return 0;
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    RecordDetailUI gen_to_be = (RecordDetailUI)translator.FastGetCSObj(L, 1);
                    
                    
                    {
                        
                        gen_to_be.UnInit(  );
                        
						
                    
                    }
                    return 0;
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Open(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    RecordDetailUI gen_to_be = (RecordDetailUI)translator.FastGetCSObj(L, 1);
                    // The parameter array is read from slot 2 and forwarded as Open's whole params
                    // array.
                    object[] _params;translator.Get(L, 2, out _params);
                    
                    {
                        
                        gen_to_be.Open( _params );
                        
						
                    
                    }
                    return 0;
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    RecordDetailUI gen_to_be = (RecordDetailUI)translator.FastGetCSObj(L, 1);
                    // Slot 2 is converted to a SpecialtyItem before Refresh is called with it.
                    SpecialtyItem _item;translator.Get(L, 2, out _item);
                    
                    {
                        
                        gen_to_be.Refresh( _item );
                        
						
                    
                    }
                    return 0;
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
		
		
		
		
		
    }
}
