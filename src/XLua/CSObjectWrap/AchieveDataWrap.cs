/*
 * Exposes AchieveData to Lua with a no-argument constructor, its Init method, and read and write
 * access to its AchieveItemList field. The getter hands Lua the list object held by the instance
 * in stack slot 1. The setter replaces that field with a list converted from slot 2. Init takes
 * nothing and returns nothing to Lua. An exception inside any callback surfaces in Lua as an error
 * carrying the exception text.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class AchieveDataWrap 
    {
        public AchieveDataWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AchieveData);
            // Table sizes are 0 metamethods, 1 method, 1 getter and 1 setter, matching the three
            // registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AchieveItemList", _g_get_AchieveItemList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AchieveItemList", _s_set_AchieveItemList);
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
                // Only a constructor call with no arguments passes this check; any other call gets
                // the invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    AchieveData gen_ret = new AchieveData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AchieveData constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver comes from slot 1; anything other than an AchieveData fails the
                // cast and becomes a Lua error.
                AchieveData gen_to_be_invoked = (AchieveData)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Init's result, if any, is not returned; Lua gets 0 values.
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
        private static int _g_get_AchieveItemList(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveData gen_to_be_invoked = (AchieveData)translator.FastGetCSObj(L, 1);
                // List<AchieveItem> is a reference type, so Lua receives a handle to the same list
                // the instance holds, not a table copy; adding to it from Lua changes the C# list.
                translator.Push(L, gen_to_be_invoked.AchieveItemList);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // One value, the list handle, is left for Lua.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AchieveItemList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AchieveData gen_to_be_invoked = (AchieveData)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to the list type, and the field is replaced
                // outright, so code still holding the old list keeps the old one.
                gen_to_be_invoked.AchieveItemList = (System.Collections.Generic.List<AchieveItem>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<AchieveItem>));
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
