/*
 * Exposes MailModel's static methods and callback fields to Lua through xLua. __Register places
 * each C# callback into the class table, the getter table or the setter table. Each callback reads
 * its arguments from the Lua stack by position, calls MailModel, pushes any result and returns how
 * many values it pushed. Any C# exception is caught and raised as a Lua error, so a failure inside
 * MailModel reaches the Lua caller as an error rather than being lost.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class MailModelWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(MailModel);
            // Instance registration is empty because MailModel exposes nothing per object here,
            // and every member below is static.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Two of the counts match the four getters and four setters registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 13, 4, 4);
            // Entries at -4 go to the class table, so Lua calls these as static functions with no
            // self argument.
            Utils.RegisterFunc(L, -4, "GetMailDetailInfoReq", _m_GetMailDetailInfoReq_xlua_st_);
            Utils.RegisterFunc(L, -4, "CollectAllMailReq", _m_CollectAllMailReq_xlua_st_);
            Utils.RegisterFunc(L, -4, "ObtainMailReq", _m_ObtainMailReq_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetMailNoteRet", _m_GetMailNoteRet_xlua_st_);
            Utils.RegisterFunc(L, -4, "ColloctMailSucc", _m_ColloctMailSucc_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsMailEmpty", _m_IsMailEmpty_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsHaveNoReadMail", _m_IsHaveNoReadMail_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetMail", _m_GetMail_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetMailByIndex", _m_GetMailByIndex_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetMailByUid", _m_GetMailByUid_xlua_st_);
            Utils.RegisterFunc(L, -4, "SetBRead", _m_SetBRead_xlua_st_);
            Utils.RegisterFunc(L, -4, "CollectMail", _m_CollectMail_xlua_st_);

            // Entries at -2 are getters, so reading a field from Lua runs the matching _g_get_
            // function.
            Utils.RegisterFunc(L, -2, "OnGetMailDetailInfo", _g_get_OnGetMailDetailInfo);
            Utils.RegisterFunc(L, -2, "OnObtainMail", _g_get_OnObtainMail);
            Utils.RegisterFunc(L, -2, "OnCollectAllMail", _g_get_OnCollectAllMail);
            Utils.RegisterFunc(L, -2, "OnReceiveMailNoteOver", _g_get_OnReceiveMailNoteOver);

            // Entries at -1 are setters, so assigning one of these fields from Lua replaces the C#
            // delegate.
            Utils.RegisterFunc(L, -1, "OnGetMailDetailInfo", _s_set_OnGetMailDetailInfo);
            Utils.RegisterFunc(L, -1, "OnObtainMail", _s_set_OnObtainMail);
            Utils.RegisterFunc(L, -1, "OnCollectAllMail", _s_set_OnCollectAllMail);
            Utils.RegisterFunc(L, -1, "OnReceiveMailNoteOver", _s_set_OnReceiveMailNoteOver);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The constructor runs only when exactly one value is on the stack, and any other
                // arity falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MailModel result = new MailModel();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MailModel constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMailDetailInfoReq_xlua_st_(IntPtr L)
        {
            try
            {
                MailModel.GetMailDetailInfoReq();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CollectAllMailReq_xlua_st_(IntPtr L)
        {
            try
            {
                MailModel.CollectAllMailReq();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ObtainMailReq_xlua_st_(IntPtr L)
        {
            try
            {
                // Static methods have no self, so the first argument sits at stack index 1.
                // lua_toint64 keeps the whole 64-bit uid.
                long mailUid = LuaAPI.lua_toint64(L, 1);
                MailModel.ObtainMailReq(mailUid);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMailNoteRet_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // ret is compared with ReceiveMailNoteRet values, so 1 means success and 2 means
                // the bag is full.
                int ret = LuaAPI.xlua_tointeger(L, 1);
                // If the second argument does not translate to this message type, the msg passed
                // on is null. A success code then fails when msg.reward is read, and the
                // NullReferenceException is raised to Lua through the catch below.
                CSProto.S2C_Msg_ReceiveMail_Notify msg = (CSProto.S2C_Msg_ReceiveMail_Notify)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_ReceiveMail_Notify));
                MailModel.GetMailNoteRet(ret, msg);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ColloctMailSucc_xlua_st_(IntPtr L)
        {
            try
            {
                // The uid is read as a 64-bit value here as well, so the removal matches MailList
                // entries exactly.
                long mailUid = LuaAPI.lua_toint64(L, 1);
                MailModel.ColloctMailSucc(mailUid);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsMailEmpty_xlua_st_(IntPtr L)
        {
            try
            {
                bool result = MailModel.IsMailEmpty();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsHaveNoReadMail_xlua_st_(IntPtr L)
        {
            try
            {
                bool result = MailModel.IsHaveNoReadMail();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMail_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The pushed list is MailModel's live list, so changes made from Lua through it
                // affect the model.
                List<MailItem> result = MailModel.GetMail();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMailByIndex_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The Lua number is passed on unchanged, so Lua callers must use zero-based
                // positions. An out-of-range index pushes the null result.
                int index = LuaAPI.xlua_tointeger(L, 1);
                MailItem result = MailModel.GetMailByIndex(index);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetMailByUid_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When no mail has this uid, the null result is pushed.
                long mailUid = LuaAPI.lua_toint64(L, 1);
                MailItem result = MailModel.GetMailByUid(mailUid);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetBRead_xlua_st_(IntPtr L)
        {
            try
            {
                // Arity and types choose between the two forms that the C# default parameter
                // allows.
                int argCount = LuaAPI.lua_gettop(L);

                // A number and a boolean set the given state. For example, SetBRead(2, false)
                // marks position 2 unread.
                if (argCount == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    int id = LuaAPI.xlua_tointeger(L, 1);
                    bool read = LuaAPI.lua_toboolean(L, 2);
                    MailModel.SetBRead(id, read);
                    return 0;
                }
                // A single number mirrors the default read = true, so SetBRead(2) marks position 2
                // read.
                if (argCount == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
                {
                    int id = LuaAPI.xlua_tointeger(L, 1);
                    MailModel.SetBRead(id, true);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Any other shape of arguments reaches this error, such as a string index or three
            // arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to MailModel.SetBRead!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CollectMail_xlua_st_(IntPtr L)
        {
            try
            {
                // id is a list position, not a mail uid, and it goes straight into MailModel's
                // unchecked indexer.
                int id = LuaAPI.xlua_tointeger(L, 1);
                MailModel.CollectMail(id);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_OnGetMailDetailInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The current delegate is pushed as it stands, including when no handler is
                // assigned.
                translator.Push(L, MailModel.OnGetMailDetailInfo);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_OnObtainMail(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, MailModel.OnObtainMail);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_OnCollectAllMail(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, MailModel.OnCollectAllMail);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_OnReceiveMailNoteOver(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, MailModel.OnReceiveMailNoteOver);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_OnGetMailDetailInfo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The value being assigned is at stack index 1, and it is converted to the field's
                // Action<bool, string> signature.
                MailModel.OnGetMailDetailInfo = translator.GetDelegate<Action<bool, string>>(L, 1);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_OnObtainMail(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailModel.OnObtainMail = translator.GetDelegate<Action<bool, string>>(L, 1);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_OnCollectAllMail(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailModel.OnCollectAllMail = translator.GetDelegate<Action<bool, string>>(L, 1);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_OnReceiveMailNoteOver(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // This setter converts to a parameterless Action, matching the field's type rather
                // than the two-argument callbacks above.
                MailModel.OnReceiveMailNoteOver = translator.GetDelegate<Action>(L, 1);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
