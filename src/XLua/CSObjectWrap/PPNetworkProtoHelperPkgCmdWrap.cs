/*
 * Exposes the PkgCmd struct to Lua with getters and setters for its type and cmd fields and a
 * no-argument constructor that pushes a default value. Each accessor unboxes the struct from slot
 * 1 with FastGetCSObj before reading or assigning a field. As in the other wrappers, any C#
 * exception becomes a Lua error.
 */
using System;
using static PP.Network.ProtoHelper;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PPNetworkProtoHelperPkgCmdWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PkgCmd);

            // Two getters are registered at -2 and two setters at -1, with no methods.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "type", _g_get_type);
            Utils.RegisterFunc(L, -2, "cmd", _g_get_cmd);
            Utils.RegisterFunc(L, -1, "type", _s_set_type);
            Utils.RegisterFunc(L, -1, "cmd", _s_set_cmd);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // new PkgCmd() gives a null type and a cmd of 0.
                    PkgCmd instance = new PkgCmd();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PP.Network.ProtoHelper.PkgCmd constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PkgCmd self = (PkgCmd)translator.FastGetCSObj(L, 1);
                // The type field is pushed as a System.Type object through the translator.
                translator.Push(L, self.type);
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
                PkgCmd self = (PkgCmd)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, self.cmd);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PkgCmd self = (PkgCmd)translator.FastGetCSObj(L, 1);
                // Argument 2 is converted to System.Type and assigned to the field of the value
                // unboxed from slot 1.
                self.type = (Type)translator.GetObject(L, 2, typeof(Type));
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_cmd(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PkgCmd self = (PkgCmd)translator.FastGetCSObj(L, 1);
                // cmd is an int, so the value is stored without the 16-bit cast that the
                // NetPackageHead setters apply.
                self.cmd = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
