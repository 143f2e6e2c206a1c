/*
 * Makes ReflectionHelper's three static functions callable from Lua, so scripts can look up a type
 * by name and invoke static or instance methods by name. Each wrapper reads its arguments from
 * slot 1 onward, because no receiver sits on the stack, and pushes one result. Anything thrown,
 * including by the invoked target method, comes back to Lua as an error.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ReflectionHelperWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ReflectionHelper);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The field count 4 is one more than the three static functions registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetType", _m_GetType_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CallStaticMethod", _m_CallStaticMethod_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CallInstanceMethod", _m_CallInstanceMethod_xlua_st_);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new ReflectionHelper();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ReflectionHelper constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetType_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Type.GetType returns null when the name does not resolve, and that null reaches
                // Lua as nil.
                string _typeName = LuaDLL.Lua.lua_tostring(L, 1);
                System.Type gen_ret = ReflectionHelper.GetType(_typeName);
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CallStaticMethod_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string _typeName = LuaDLL.Lua.lua_tostring(L, 1);
                string _methodName = LuaDLL.Lua.lua_tostring(L, 2);
                // GetParams collects every value from slot 3 to the top of the stack into one
                // object array. For example, a Lua call CallStaticMethod(t, m, 1, 2) passes a
                // two-element array.
                object[] _param = translator.GetParams<object>(L, 3);
                object gen_ret = ReflectionHelper.CallStaticMethod(_typeName, _methodName, _param);
                // PushAny picks the Lua form from the returned value's runtime type. When the type
                // or method is not found, the helper returns null, which Lua sees as nil.
                translator.PushAny(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CallInstanceMethod_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The target is read from slot 1 as a plain object, so any C# value passed from
                // Lua is accepted.
                object _instance = translator.GetObject(L, 1, typeof(object));
                string _methodName = LuaDLL.Lua.lua_tostring(L, 2);
                object[] _param = translator.GetParams<object>(L, 3);
                // Method lookup uses the receiver's runtime type, not a declared type.
                object gen_ret = ReflectionHelper.CallInstanceMethod(_instance, _methodName, _param);
                translator.PushAny(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
