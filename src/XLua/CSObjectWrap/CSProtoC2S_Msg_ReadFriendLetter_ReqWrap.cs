/*
 * Makes CSProto.C2S_Msg_ReadFriendLetter_Req constructible from Lua and exposes its Type field, a
 * CSProto.Proto_FriendType enum. __Register installs one getter and one setter for Type plus a
 * class-table constructor. Unlike integer fields, Type goes through the translator's typed Push
 * and Get, so the enum conversion in both directions is left to the translator. Every callback
 * catches .NET exceptions and raises them as Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ReadFriendLetter_ReqWrap
    {
        public CSProtoC2S_Msg_ReadFriendLetter_ReqWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_ReadFriendLetter_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", CSProtoC2S_Msg_ReadFriendLetter_ReqWrap._g_get_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", CSProtoC2S_Msg_ReadFriendLetter_ReqWrap._s_set_Type);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_ReadFriendLetter_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a message only for a stack of exactly one value; other counts reach the
        /// invalid-arguments error.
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
                    CSProto.C2S_Msg_ReadFriendLetter_Req obj = new CSProto.C2S_Msg_ReadFriendLetter_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ReadFriendLetter_Req constructor!");
        }

        /// <summary>
        /// Pushes the enum through translator.Push instead of an integer push; returns 1 for the
        /// one result. A wrong or null slot-1 object throws and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendLetter_Req obj = (CSProto.C2S_Msg_ReadFriendLetter_Req)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.Type);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Converts slot 2 into a local Proto_FriendType before assigning it. If the conversion
        /// throws, the assignment never runs, so Type keeps its old value and Lua receives the
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendLetter_Req obj = (CSProto.C2S_Msg_ReadFriendLetter_Req)translator.FastGetCSObj(L, 1);
                CSProto.Proto_FriendType value;
                translator.Get(L, 2, out value);
                obj.Type = value;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
