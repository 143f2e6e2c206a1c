/*
 * Registers DeepCopyUtil with xLua with no instance methods, fields or accessors, and makes any
 * attempt to construct it from Lua raise an error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class DeepCopyUtilWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DeepCopyUtil);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // Every call to the type as a constructor ends here, whatever the arguments.
            return LuaDLL.Lua.luaL_error(L, "DeepCopyUtil does not have a constructor!");
        }
    }
}
