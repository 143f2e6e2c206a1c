/*
 * Exposes AchieveDetailUI to Lua with a no-argument constructor and five instance methods: Init,
 * Open, Close, UnInit and Refresh. Open forwards one object array from stack slot 2. Refresh
 * chooses between its two overloads by how many values Lua passed and whether the second is an
 * AchieveItem. There are no getters or setters, so Lua reaches this type only through these calls.
 * The wrapper keeps no state and leaves any required order between Init, Open, Close and UnInit to
 * the class itself.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class AchieveDetailUIWrap 
    {
        public AchieveDetailUIWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AchieveDetailUI);
            // Sizes are 0 metamethods, 5 methods, 0 getters and 0 setters, matching the five
            // METHOD_IDX registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call with no arguments leaves one value on the stack and constructs; any extra
                // argument leads to the invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    AchieveDetailUI gen_ret = new AchieveDetailUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AchieveDetailUI constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver comes from slot 1; a value of another type fails the cast and is
                // reported as a Lua error.
                AchieveDetailUI gen_to_be_invoked = (AchieveDetailUI)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Init, Close and UnInit are forwarded the same way: no arguments in, 0
                    // results out.
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Open(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveDetailUI gen_to_be_invoked = (AchieveDetailUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to object[] by the translator; the stack height is not
                // checked, so values after slot 2 are ignored.
                object[] objs_arg0 = (object[])translator.GetObject(L, 2, typeof(object[]));
                
                {
                    
                    // The whole array is passed as a single argument.
                    gen_to_be_invoked.Open( objs_arg0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveDetailUI gen_to_be_invoked = (AchieveDetailUI)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveDetailUI gen_to_be_invoked = (AchieveDetailUI)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveDetailUI gen_to_be_invoked = (AchieveDetailUI)translator.FastGetCSObj(L, 1);
                // The height includes the receiver in slot 1, so 1 means Refresh was called with
                // no arguments and 2 means one argument.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // The no-argument overload is tried first; a call with nothing after the receiver
                // takes this branch.
                if((gen_param_count == 1)) 
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
                }
                // With one argument, the Assignable check must pass before the AchieveItem
                // overload is used; passing a number, for example, makes it false, and the call
                // falls through.
                if(gen_param_count == 2&& (translator.Assignable<AchieveItem>(L, 2))) 
                {
                    // GetObject fetches slot 2 only after Assignable approved it, so the cast to
                    // AchieveItem is expected to hold.
                    AchieveItem _attr = (AchieveItem)translator.GetObject(L, 2, typeof(AchieveItem));
                    
                    gen_to_be_invoked.Refresh( _attr );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached for any case that neither branch accepts, such as two arguments or an
            // argument that is not an AchieveItem.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AchieveDetailUI.Refresh!");
        }
        
	}
}
