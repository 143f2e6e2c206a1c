/*
 * Exposes ABUpdateTask to Lua through xLua: __Register fills the type's tables with two instance
 * methods, getter and setter pairs for three callback delegates, a class-level TimeOut value and a
 * constructor. Every callback reads Lua's stack, where slot 1 holds the receiving ABUpdateTask and
 * slot 2 holds the argument, if any. Each callback returns how many values it left on the stack
 * for Lua. Any C# exception is caught and raised as a Lua error instead of unwinding into the
 * native runtime. The wrapper keeps no state of its own: everything lives on the ABUpdateTask
 * instance or on the Lua stack.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ABUpdateTaskWrap 
    {
        public ABUpdateTaskWrap()
        {
        }
        
        
        /// <summary>
        /// Registers the instance side first and the class side second. The counts passed to
        /// BeginObjectRegister are table sizes (0 metamethods, 2 methods, 3 getters, 3 setters) and
        /// should stay in step with the registrations below when an entry is added or removed.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up from the Lua state on each call, so these static
            // functions serve whichever state invokes them.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ABUpdateTask);
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 3);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartTask", _m_StartTask);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadOver", _m_LoadOver);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSkipTask", _g_get_OnSkipTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnProgress", _g_get_OnProgress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSetLoadingLb", _g_get_OnSetLoadingLb);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSkipTask", _s_set_OnSkipTask);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnProgress", _s_set_OnProgress);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSetLoadingLb", _s_set_OnSetLoadingLb);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class-field count is 2 here, while AccountInfo's wrapper passes 1 with no class
            // fields, so the count runs one above the number of RegisterObject entries.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            // TimeOut is pushed as the literal 30f at registration, so Lua reads this fixed float
            // rather than a live member of ABUpdateTask.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TimeOut", 30f);
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a C function under
        /// ahead-of-time compilation such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of 1 means the constructor call carried no arguments; any other
                // height skips construction and reaches the invalid-arguments error below.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    ABUpdateTask gen_ret = new ABUpdateTask();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // The exception's full text, including the stack trace from ToString, becomes the
                // Lua error message.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ABUpdateTask constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartTask(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the object from a colon-style call; if it holds something other than
                // an ABUpdateTask, the cast throws and the catch turns it into a Lua error.
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                
                
                {
                    // The enumerator is handed back to Lua as an object, and nothing here iterates
                    // it.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.StartTask(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    // Returning 1 tells Lua that one result, the enumerator, is on top of the
                    // stack.
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadOver(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.LoadOver(  );
                    
                    
                    
                    // LoadOver returns nothing, so Lua receives 0 results.
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnSkipTask(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                // Pushes whatever delegate is currently stored; the getter never invokes it.
                translator.Push(L, gen_to_be_invoked.OnSkipTask);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // The return sits after the try, so it runs only when the push succeeded; a failure
            // leaves through the catch first.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnProgress(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnProgress);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_OnSetLoadingLb(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnSetLoadingLb);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnSkipTask(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to an Action by the translator, and the assignment replaces
                // the stored delegate, so handlers added earlier from C# with += are dropped.
                gen_to_be_invoked.OnSkipTask = translator.GetDelegate<System.Action>(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, hence 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnProgress(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                // Same replacement rule as OnSkipTask; this delegate takes one int argument.
                gen_to_be_invoked.OnProgress = translator.GetDelegate<System.Action<int>>(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnSetLoadingLb(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ABUpdateTask gen_to_be_invoked = (ABUpdateTask)translator.FastGetCSObj(L, 1);
                // Same replacement rule; this delegate takes one string argument.
                gen_to_be_invoked.OnSetLoadingLb = translator.GetDelegate<System.Action<string>>(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
