/*
 * Makes ReflectHelper available to Lua, with a no-argument constructor and one static function,
 * GetType, on the class table. Instance registration is empty, so objects created from Lua expose
 * no methods through this registration.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ReflectHelperWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ReflectHelper);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The field count 2 is one more than the single static function registered below, the
            // same rule the other registrations follow.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetType", _m_GetType_xlua_st_);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with exactly one stack slot builds an instance.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new ReflectHelper();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ReflectHelper constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetType_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // This is a static call with no receiver on the stack, so the type name sits in
                // slot 1.
                string _typeName = LuaDLL.Lua.lua_tostring(L, 1);
                System.Type gen_ret = ReflectHelper.GetType(_typeName);
                // The returned Type is pushed as the single result value.
                translator.Push(L, gen_ret);
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
