/*
 * Exposes cfg_Friend records to Lua as objects with twelve read-only fields plus a no-argument
 * constructor. __Register must run before Lua touches the type: it fills the object metatable with
 * one getter per field and then registers the class table with __CreateInstance as its creator.
 * Every getter follows the same path: find the ObjectTranslator for the state, cast the object at
 * stack slot 1, push the field and return 1. Only Name is pushed as a Lua string, and every other
 * field goes through xlua_pushinteger.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class cfg_FriendWrap
    {
        public cfg_FriendWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(cfg_Friend);
            // The getter count of 12 must equal the number of RegisterFunc calls between
            // BeginObjectRegister and EndObjectRegister, so adding or removing a field means
            // changing both. The zero setter count leaves every field read-only from Lua.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 12, 0, -1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "id", _g_get_id);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Name", _g_get_Name);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "VisitorProp", _g_get_VisitorProp);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NameLbId", _g_get_NameLbId);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IntroLbId", _g_get_IntroLbId);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "BgStoryLbId", _g_get_BgStoryLbId);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LetterTitle", _g_get_LetterTitle);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LetterBody", _g_get_LetterBody);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "VisiteLimit", _g_get_VisiteLimit);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NormalVisitLimit", _g_get_NormalVisitLimit);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LikingGoodId", _g_get_LikingGoodId);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LetterDesLbid", _g_get_LetterDesLbid);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table is built only after the object side is closed, so Lua instances
            // created by __CreateInstance already have their getters.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class table may be on the stack. For example, cfg_Friend() has a top of
                // 1 and returns a new record, while cfg_Friend("x") has a top of 2 and ends in the
                // invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    cfg_Friend gen_ret = new cfg_Friend();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                // A constructor exception carries its full text into the Lua error message,
                // prefixed with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // This is reached only when the argument count check failed without an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to cfg_Friend constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the receiver from slot 1. A non-cfg_Friend value there throws
                // on the cast and surfaces as a Lua error via the catch.
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger takes an int, so id must convert implicitly to int.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // Name is the one field in this type that Lua receives as a string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_VisitorProp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // VisitorProp reaches Lua as an integer, not as an object.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.VisitorProp);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NameLbId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // NameLbId, IntroLbId and BgStoryLbId are all pushed the same way, as plain
                // integers.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NameLbId);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IntroLbId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.IntroLbId);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BgStoryLbId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.BgStoryLbId);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LetterTitle(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // LetterTitle and LetterBody are pushed as integers, so Lua gets numbers here
                // rather than text.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LetterTitle);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LetterBody(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LetterBody);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_VisiteLimit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // VisiteLimit and NormalVisitLimit are separate fields with separate getters, and
                // neither is derived from the other in this wrapper.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.VisiteLimit);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NormalVisitLimit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NormalVisitLimit);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LikingGoodId(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // LikingGoodId is pushed as a plain integer like the other id fields.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LikingGoodId);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LetterDesLbid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_Friend gen_to_be_invoked = (cfg_Friend)translator.FastGetCSObj(L, 1);
                // LetterDesLbid is the last of the twelve getters and is also pushed as an
                // integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.LetterDesLbid);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that exactly one value, the field just pushed, is the result.
            return 1;
        }
    }
}
