/*
 * Registers CSProto.C2S_Msg_OpenOtherActivity_Req with xLua so Lua can construct it. No fields are
 * exposed, so the object registration counts are all zero and only a class-table constructor is
 * installed, which pushes a fresh message back to Lua.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_OpenOtherActivity_ReqWrap
    {
        public CSProtoC2S_Msg_OpenOtherActivity_ReqWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_OpenOtherActivity_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_OpenOtherActivity_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a message only when the stack holds exactly one value; any other count leads to
        /// the invalid-arguments error, and exceptions are returned as Lua errors with their text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int count = LuaDLL.Lua.lua_gettop(L);
                if (count == 1)
                {
                    CSProto.C2S_Msg_OpenOtherActivity_Req obj = new CSProto.C2S_Msg_OpenOtherActivity_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_OpenOtherActivity_Req constructor!");
        }
    }
}
