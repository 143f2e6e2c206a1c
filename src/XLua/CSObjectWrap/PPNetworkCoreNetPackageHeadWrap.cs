/*
 * Exposes NetPackageHead to Lua through xLua. __Register installs getter and setter functions for
 * bodyLength and cmd on the object side, and the three size constants on the class table.
 * __CreateInstance builds a new head when the class is called with no arguments. Each callback
 * finds the translator for the calling state, reads self from stack slot 1 and turns any C#
 * exception into a Lua error.
 */
using System;
using PP.Network.Core;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PPNetworkCoreNetPackageHeadWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(NetPackageHead);

            // The numbers after translator are the meta, method, getter and setter counts and a
            // type id. In the calls below, -2 addresses the getter table and -1 the setter table.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "bodyLength", _g_get_bodyLength);
            Utils.RegisterFunc(L, -2, "cmd", _g_get_cmd);
            Utils.RegisterFunc(L, -1, "bodyLength", _s_set_bodyLength);
            Utils.RegisterFunc(L, -1, "cmd", _s_set_cmd);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table sits at -4 after BeginClassRegister, so the constants become plain
            // fields readable from Lua, for example HEAD_LENGTH as 4.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "BODY_LENGTH_SIZE", NetPackageHead.BODY_LENGTH_SIZE);
            Utils.RegisterObject(L, translator, -4, "CMD_SIZE", NetPackageHead.CMD_SIZE);
            Utils.RegisterObject(L, translator, -4, "HEAD_LENGTH", NetPackageHead.HEAD_LENGTH);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means only the class table is on the stack, as when Lua calls the
                // class with no arguments. Any other count falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    NetPackageHead instance = new NetPackageHead();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PP.Network.Core.NetPackageHead constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bodyLength(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackageHead self = (NetPackageHead)translator.FastGetCSObj(L, 1);
                // bodyLength is pushed as a Lua integer, giving one return value.
                LuaAPI.xlua_pushinteger(L, self.bodyLength);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_cmd(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackageHead self = (NetPackageHead)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.cmd);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_bodyLength(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackageHead self = (NetPackageHead)translator.FastGetCSObj(L, 1);
                // The cast keeps the low 16 bits, so Lua 65536 stores 0 and -1 stores 65535.
                // Nothing here checks the range.
                self.bodyLength = (ushort)LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they report 0 results.
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_cmd(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackageHead self = (NetPackageHead)translator.FastGetCSObj(L, 1);
                // The command gets the same 16-bit truncation as bodyLength, for example 70000
                // stores 4464.
                self.cmd = (ushort)LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
