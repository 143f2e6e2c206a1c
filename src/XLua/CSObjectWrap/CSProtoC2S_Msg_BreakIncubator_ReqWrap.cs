/*
 * Exposes the CSProto.C2S_Msg_BreakIncubator_Req type to Lua through xLua. __Register builds the
 * type's metatables on a given Lua state. It binds the incubatorIndex and ClickCount fields to
 * getter and setter callbacks, and it installs __CreateInstance as the constructor Lua reaches
 * when it calls the class. Each callback finds the ObjectTranslator for the same state and reads
 * its arguments from fixed Lua stack slots. Any C# exception is turned into a Lua error instead of
 * escaping a callback that native Lua invoked.
 */
using System;
using XLua;
using XLua.LuaDLL;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_BreakIncubator_ReqWrap
    {
        public CSProtoC2S_Msg_BreakIncubator_ReqWrap() { }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(C2S_Msg_BreakIncubator_Req);
            // The two 2s size the getter and setter tables for the two fields registered below.
            // The zeros mean no metamethods or instance methods are added.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "incubatorIndex", _g_get_incubatorIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClickCount", _g_get_ClickCount);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "incubatorIndex", _s_set_incubatorIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ClickCount", _s_set_ClickCount);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Installs __CreateInstance as the constructor. The class exposes no static getters or
            // setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class, the class table itself is the only value on the stack,
                // so a top of 1 means a call with no arguments. Any extra argument skips this
                // branch and reaches the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    C2S_Msg_BreakIncubator_Req gen_ret = new C2S_Msg_BreakIncubator_Req();
                    // The new object is pushed onto the Lua stack, and returning 1 tells Lua that
                    // one result is waiting there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // The exception text travels back to the Lua caller as an error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_BreakIncubator_Req constructor!");
        }


        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_incubatorIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Stack slot 1 holds the object the field is read on. An object of another type
                // makes the cast throw, and the catch turns that into a Lua error.
                C2S_Msg_BreakIncubator_Req gen_to_be_invoked = (C2S_Msg_BreakIncubator_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.incubatorIndex);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_ClickCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_BreakIncubator_Req gen_to_be_invoked = (C2S_Msg_BreakIncubator_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.ClickCount);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_incubatorIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_BreakIncubator_Req gen_to_be_invoked = (C2S_Msg_BreakIncubator_Req)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned in Lua. xlua_tointeger yields a 64-bit integer,
                // and the unchecked cast keeps only its low 32 bits, so 4294967297 is stored as 1.
                gen_to_be_invoked.incubatorIndex = (int)LuaDLL.Lua.xlua_tointeger(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack, so it reports 0 results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_ClickCount(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                C2S_Msg_BreakIncubator_Req gen_to_be_invoked = (C2S_Msg_BreakIncubator_Req)translator.FastGetCSObj(L, 1);
                // This field truncates the same way as incubatorIndex: 2147483648 wraps to
                // -2147483648.
                gen_to_be_invoked.ClickCount = (int)LuaDLL.Lua.xlua_tointeger(L, 2);

            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }

}
