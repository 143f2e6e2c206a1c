/*
 * Lets Lua create cfg_GamePlayTips objects and read their id and TipsLb fields, both as integers.
 * __Register sets up the object getters first and the class constructor second. Each getter finds
 * the translator for the Lua state, casts the object in slot 1 and pushes one value. Exceptions
 * are reported to Lua as errors.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class cfg_GamePlayTipsWrap
    {
        public cfg_GamePlayTipsWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(cfg_GamePlayTips);
            // Two getters and no setters are declared here, matching the two RegisterFunc calls
            // below, so both fields are read-only from Lua.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 0, -1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "id", _g_get_id);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TipsLb", _g_get_TipsLb);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of 1 means only the class table was passed. A call such as
                // cfg_GamePlayTips(1) has a top of 2 and is rejected with the invalid-arguments
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    cfg_GamePlayTips gen_ret = new cfg_GamePlayTips();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to cfg_GamePlayTips constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GamePlayTips gen_to_be_invoked = (cfg_GamePlayTips)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TipsLb(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GamePlayTips gen_to_be_invoked = (cfg_GamePlayTips)translator.FastGetCSObj(L, 1);
                // TipsLb is pushed as an integer, so Lua receives a number rather than a string.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TipsLb);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
