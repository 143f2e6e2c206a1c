/*
 * Makes cfg_FriendTips objects usable from Lua through xLua. __Register fills the type's object
 * metatable with four field getters, then builds a class table whose constructor is
 * __CreateInstance. Each callback looks up the ObjectTranslator bound to the current Lua state,
 * works on the value in stack slot 1 and pushes one result. Any C# exception is turned into a Lua
 * error rather than left to cross the native callback boundary.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class cfg_FriendTipsWrap
    {
        public cfg_FriendTipsWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(cfg_FriendTips);
            // The counts are 0 metamethods, 0 methods, 4 getters and 0 setters. The getter count
            // matches the four RegisterFunc calls that follow. With no setter registered, Lua
            // cannot assign these fields through this wrapper.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 0, -1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "id", _g_get_id);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NameDes", _g_get_NameDes);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "comeLbid", _g_get_comeLbid);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "leaveLbid", _g_get_leaveLbid);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Class registration runs only after EndObjectRegister has closed the object tables,
            // and it installs __CreateInstance as the constructor.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of exactly 1 means Lua passed only the class table itself. For
                // example, cfg_FriendTips() gives a top of 1 and a new object, while
                // cfg_FriendTips(5) gives a top of 2 and falls through to the invalid-arguments
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    cfg_FriendTips gen_ret = new cfg_FriendTips();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises the error inside Lua, and the int return only satisfies the
                // callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to cfg_FriendTips constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver. A value of another type fails the cast, and the catch
                // below reports that as a Lua error.
                cfg_FriendTips gen_to_be_invoked = (cfg_FriendTips)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NameDes(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendTips gen_to_be_invoked = (cfg_FriendTips)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.NameDes);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_comeLbid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendTips gen_to_be_invoked = (cfg_FriendTips)translator.FastGetCSObj(L, 1);
                // comeLbid and leaveLbid go through the translator's general Push instead of a
                // direct integer push, so their Lua form follows their C# type.
                translator.Push(L, gen_to_be_invoked.comeLbid);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_leaveLbid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_FriendTips gen_to_be_invoked = (cfg_FriendTips)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.leaveLbid);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
