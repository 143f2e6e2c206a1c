/*
 * Binds cfg_GardenerData into Lua through xLua, so Lua can construct an instance with no arguments
 * and read seven fields from it. __Register fills the object metatable with getters for id, Name,
 * NameLbId, the three level fields and UpGradeExp, then registers the class table with
 * __CreateInstance. Each getter uses the translator tied to the Lua state to fetch the receiver
 * from stack slot 1 and push a single value. Name goes out as a string and the rest as integers.
 * Any C# exception becomes a Lua error.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class cfg_GardenerDataWrap
    {
        public cfg_GardenerDataWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(cfg_GardenerData);
            // Seven getters and no setters are declared, matching the seven RegisterFunc calls
            // that follow. Changing a field list means changing this count too.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 7, 0, -1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "id", _g_get_id);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Name", _g_get_Name);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NameLbId", _g_get_NameLbId);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Level1Prob", _g_get_Level1Prob);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Level2Prob", _g_get_Level2Prob);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Level3Prob", _g_get_Level3Prob);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "UpGradeExp", _g_get_UpGradeExp);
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
                // The class table counts as the first stack slot, so 1 means no user arguments.
                // cfg_GardenerData() returns a new object, while cfg_GardenerData(2) has a top of
                // 2 and reaches the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    cfg_GardenerData gen_ret = new cfg_GardenerData();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // This error is reached only when the argument count is wrong and no exception was
            // thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to cfg_GardenerData constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A receiver of any other type fails this cast, and the catch turns that into a
                // Lua error.
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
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
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                // Name is the only field here pushed with lua_pushstring. The other six go through
                // xlua_pushinteger.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Name);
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
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NameLbId);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Level1Prob(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                // Level1Prob, Level2Prob and Level3Prob are each pushed through xlua_pushinteger,
                // which takes an int, so Lua receives whole numbers, not fractions.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level1Prob);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Level2Prob(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level2Prob);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Level3Prob(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level3Prob);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UpGradeExp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                cfg_GardenerData gen_to_be_invoked = (cfg_GardenerData)translator.FastGetCSObj(L, 1);
                // UpGradeExp is pushed as an integer, as are the level fields.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.UpGradeExp);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value is on the stack for Lua to take as the field's result.
            return 1;
        }
    }
}
