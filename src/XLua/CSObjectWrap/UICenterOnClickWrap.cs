/*
 * Exposes UICenterOnClick to Lua as a type that can be constructed but has no instance or static
 * members. __Register fills the type's object and class tables for a Lua state, and
 * __CreateInstance answers a constructor call by building one object and pushing it back.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	using Utils = XLua.Utils;
    public class UICenterOnClickWrap
    {
        public UICenterOnClickWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UICenterOnClick);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class being called, so a top of exactly 1 means no constructor
                // arguments; any other count falls through to the argument error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UICenterOnClick gen_ret = new UICenterOnClick();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
			    return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UICenterOnClick constructor!");
        }
    }
}
