/*
 * Binds MoneyUICM for Lua: a constructor that takes no arguments, six instance methods and a
 * read-only moneyNum value. Init, UnInit, Open, RefreshPayBtn, RefreshNum and Pay are each
 * forwarded one-to-one to the C# method on the receiver in stack slot 1. moneyNum is pushed back
 * as an integer. Only RefreshNum takes an argument, and none of the method wrappers checks the
 * argument count, so extra Lua arguments are ignored.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class MoneyUICMWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MoneyUICM);
			// The counts are 0 metamethods, 6 methods, 1 getter and 0 setters. Because no setter
			// is registered, Lua can read moneyNum but cannot write it through this binding.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPayBtn", _m_RefreshPayBtn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshNum", _m_RefreshNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Pay", _m_Pay);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "moneyNum", _g_get_moneyNum);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // On a constructor call the class table occupies slot 1, so a stack top of 1 means
                // no arguments were given. Every other count reaches the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MoneyUICM gen_ret = new MoneyUICM();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MoneyUICM constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    // FastGetCSObj maps the value in slot 1 back to its C# object. A call written with
			    // a dot instead of a colon leaves no valid receiver, and the catch block reports
			    // the resulting exception.
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                // The exception text, prefixed with "c# exception:", becomes the Lua error
                // message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Open(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Open, like Init and UnInit, is a plain forward with no arguments. The order
                    // of these calls is left entirely to the C# class and the Lua caller.
                    gen_to_be_invoked.Open(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshPayBtn(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshPayBtn(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshNum(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
            {
                // Slot 2 is read as an integer; for example, obj:RefreshNum(250) passes 250 to
                // RefreshNum.
                int _num = LuaAPI.xlua_tointeger(L, 2);
                
                // No range check is applied here, so negative or zero values go straight to
                // RefreshNum.
                gen_to_be_invoked.RefreshNum( _num );
                
                
                
                return 0;
            }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Pay(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Pay takes no arguments from Lua and returns nothing to it, so the wrapper
                    // pushes no results.
                    gen_to_be_invoked.Pay(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_moneyNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MoneyUICM gen_to_be_invoked = (MoneyUICM)translator.FastGetCSObj(L, 1);
                // The field value is pushed as a Lua integer, and the getter reports one result.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.moneyNum);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when the push succeeded, leaving the single moneyNum value on
            // the stack for Lua.
            return 1;
        }
        
		
		
    }
}
