/*
 * Registers CSProto.C2S_Msg_CancelSpeedUpFr_Req with Lua as a type that has no fields or methods,
 * only a no-argument constructor. __Register sets up the empty object metatable and a class table
 * whose call goes to __CreateInstance. Constructor failures and calls with arguments both become
 * Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_CancelSpeedUpFr_ReqWrap
    {
        public CSProtoC2S_Msg_CancelSpeedUpFr_ReqWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(C2S_Msg_CancelSpeedUpFr_Req);
            // All counts are zero because the type exposes no metamethods, methods, getters or
            // setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table is the only stack value on a bare constructor call. Any passed
                // argument raises the top above 1 and leads to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    C2S_Msg_CancelSpeedUpFr_Req gen_ret = new C2S_Msg_CancelSpeedUpFr_Req();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_CancelSpeedUpFr_Req constructor!");
        }
    }

}
