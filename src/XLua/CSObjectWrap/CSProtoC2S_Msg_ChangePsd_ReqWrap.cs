/*
 * Exposes CSProto.C2S_Msg_ChangePsd_Req to Lua with three string fields: Account, Password and
 * NewPassWord. __Register binds a getter and a setter for each field and a no-argument constructor
 * on one Lua state. Getters push the field as a Lua string and return one result. Setters read
 * slot 2 with lua_tostring and return none. Each callback locates the object in slot 1 through the
 * ObjectTranslator registered for the same state, and each converts thrown C# exceptions into Lua
 * errors. Lua code therefore creates the object, assigns the three fields and passes it on,
 * without any C# type checks beyond the casts shown.
 */
using System;
using XLua;
using XLua.LuaDLL;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ChangePsd_ReqWrap
    {
        public CSProtoC2S_Msg_ChangePsd_ReqWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(C2S_Msg_ChangePsd_Req);
            // The two 3s size the getter and setter tables for the three string fields registered
            // below, and no metamethods or instance methods are added.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Account", _g_get_Account);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Password", _g_get_Password);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NewPassWord", _g_get_NewPassWord);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Account", _s_set_Account);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Password", _s_set_Password);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NewPassWord", _s_set_NewPassWord);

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
                // Construction requires that no arguments be passed: the top is 1 because only the
                // class table is present. Any other count falls through to the invalid-arguments
                // error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    C2S_Msg_ChangePsd_Req gen_ret = new C2S_Msg_ChangePsd_Req();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Turns a constructor exception into a Lua error that carries the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ChangePsd_Req constructor!");
        }


        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_Account(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // The object in slot 1 must be this message type. Any other type makes the cast
                // throw, and the catch raises that as a Lua error.
                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // Pushes Account as a Lua string, which is the single result counted by the return
                // 1 below.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Account);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_Password(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // Password is returned the same way as Account, as one string result.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Password);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_NewPassWord(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // NewPassWord is returned as one string result, matching the other two getters.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.NewPassWord);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_Account(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, and lua_tostring converts it to a C# string
                // before it is stored in Account.
                gen_to_be_invoked.Account = LuaDLL.Lua.lua_tostring(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_Password(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // Password is assigned from slot 2 the same way as Account.
                gen_to_be_invoked.Password = LuaDLL.Lua.lua_tostring(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_NewPassWord(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_ChangePsd_Req gen_to_be_invoked = (C2S_Msg_ChangePsd_Req)translator.FastGetCSObj(L, 1);
                // NewPassWord is set from slot 2, and like the other setters this one returns 0
                // because it leaves no results.
                gen_to_be_invoked.NewPassWord = LuaDLL.Lua.lua_tostring(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

}
