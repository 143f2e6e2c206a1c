/*
 * Lets Lua scripts create a MoneyControl and call four of its instance methods: OnDragOver, Init,
 * HaveFlower and HaveFlowerAnimation. Each method callback finds the ObjectTranslator for the
 * state and reads the receiver from stack slot 1. It then converts any further arguments from slot
 * 2 onward, calls the C# method and returns 0, because nothing is pushed back. Exceptions thrown
 * during conversion or inside the method reach Lua as errors prefixed with "c# exception:".
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class MoneyControlWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MoneyControl);
			// The counts are 0 metamethods, 4 methods and no getters or setters, matching the four
			// METHOD_IDX registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDragOver", _m_OnDragOver);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HaveFlower", _m_HaveFlower);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HaveFlowerAnimation", _m_HaveFlowerAnimation);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no user arguments builds an instance. The class table sits
                // in slot 1, so a call such as MoneyControl(5) has a top of 2 and reaches the
                // error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MoneyControl gen_ret = new MoneyControl();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MoneyControl constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnDragOver(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    // Slot 1 holds the object the method was called on with colon syntax. A receiver
			    // of another type fails the cast, and the catch block reports that as a Lua error.
			    MoneyControl gen_to_be_invoked = (MoneyControl)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.OnDragOver(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyControl gen_to_be_invoked = (MoneyControl)translator.FastGetCSObj(L, 1);
            
            
                
            {
                // lua_toboolean treats only nil and false as false, so passing 0 from Lua still
                // gives true here.
                bool _isDrag = LuaAPI.lua_toboolean(L, 2);
                // This wrapper makes no type check before reading slot 3 as an integer, so the Lua
                // call must supply its arguments in the order (isDrag, i).
                int _i = LuaAPI.xlua_tointeger(L, 3);
                
                gen_to_be_invoked.Init( _isDrag, _i );
                
                
                
                return 0;
            }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HaveFlower(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyControl gen_to_be_invoked = (MoneyControl)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // No argument is read beyond the receiver, and the argument count is never
                    // checked, so extra Lua arguments are ignored.
                    gen_to_be_invoked.HaveFlower(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HaveFlowerAnimation(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoneyControl gen_to_be_invoked = (MoneyControl)translator.FastGetCSObj(L, 1);
            
            
                
            {
                // The boolean rule from Init applies here too. A missing argument reads as nil and
                // becomes false, and any value other than nil or false becomes true.
                bool _have = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.HaveFlowerAnimation( _have );
                
                
                
                return 0;
            }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
