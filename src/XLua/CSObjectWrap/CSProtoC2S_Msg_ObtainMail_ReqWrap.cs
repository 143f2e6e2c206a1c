/*
 * Binds CSProto.C2S_Msg_ObtainMail_Req to Lua with a single MailID field. __Register installs one
 * getter and one setter, matching the 1, 1 counts, plus a class-table constructor. The accessors
 * fetch the message from stack slot 1 and move MailID through the 64-bit calls lua_pushint64 and
 * lua_toint64, rather than the int calls used for the integer fields of the other messages.
 * Exceptions are caught and raised as Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ObtainMail_ReqWrap
    {
        public CSProtoC2S_Msg_ObtainMail_ReqWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_ObtainMail_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MailID", CSProtoC2S_Msg_ObtainMail_ReqWrap._g_get_MailID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MailID", CSProtoC2S_Msg_ObtainMail_ReqWrap._s_set_MailID);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_ObtainMail_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a message only for a stack of exactly one value; other counts fall through to
        /// the invalid-arguments error.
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
                    CSProto.C2S_Msg_ObtainMail_Req obj = new CSProto.C2S_Msg_ObtainMail_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ObtainMail_Req constructor!");
        }

        /// <summary>
        /// Pushes MailID with the 64-bit push so the whole value reaches Lua; returns 1 for the
        /// single result. A wrong or null slot-1 object throws and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_MailID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ObtainMail_Req obj = (CSProto.C2S_Msg_ObtainMail_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, obj.MailID);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads slot 2 with lua_toint64, the counterpart of the getter's 64-bit push, and stores
        /// it in MailID on the slot-1 object; returns 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_MailID(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ObtainMail_Req obj = (CSProto.C2S_Msg_ObtainMail_Req)translator.FastGetCSObj(L, 1);
                obj.MailID = LuaDLL.Lua.lua_toint64(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
