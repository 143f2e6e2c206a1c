/*
 * Exposes NetPackage to Lua with three methods, Init, InitHead and ToBytes, plus read-only head
 * and body getters and a no-argument constructor. Byte arrays cross as Lua strings in both
 * directions: lua_tobytes reads arguments and lua_pushstring returns results. No setter is
 * registered for head or body.
 */
using System;
using PP.Network.Core;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PPNetworkCoreNetPackageWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(NetPackage);

            // The counts are 0 meta, 3 methods, 2 getters and 0 setters. Methods go to the table
            // at -3 and getters to the one at -2.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 2, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "InitHead", _m_InitHead);
            Utils.RegisterFunc(L, -3, "ToBytes", _m_ToBytes);
            Utils.RegisterFunc(L, -2, "head", _g_get_head);
            Utils.RegisterFunc(L, -2, "body", _g_get_body);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // No static fields are added, so the class table carries only the constructor.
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
                    NetPackage instance = new NetPackage();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PP.Network.Core.NetPackage constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackage self = (NetPackage)translator.FastGetCSObj(L, 1);
                // The command is cut to 16 bits like the head setters. Init then sets bodyLength
                // to the body length plus 2.
                ushort cmd = (ushort)LuaAPI.xlua_tointeger(L, 2);
                // A Lua string arrives as a byte array. Init reads its Length, so a value that
                // converts to null raises a C# exception, which the catch turns into a Lua error.
                byte[] body = LuaAPI.lua_tobytes(L, 3);
                self.Init(cmd, body);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitHead(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackage self = (NetPackage)translator.FastGetCSObj(L, 1);
                // The string must supply the 4 head bytes that InitHead reads at offsets 0 and 2.
                byte[] bytes = LuaAPI.lua_tobytes(L, 2);
                self.InitHead(bytes);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToBytes(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackage self = (NetPackage)translator.FastGetCSObj(L, 1);
                byte[] result = self.ToBytes();
                // The serialized package goes back to Lua as a binary string, giving one return
                // value.
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_head(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackage self = (NetPackage)translator.FastGetCSObj(L, 1);
                // The head goes through the generic translator, so Lua reaches it with the
                // accessors registered by PPNetworkCoreNetPackageHeadWrap.
                translator.Push(L, self.head);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_body(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetPackage self = (NetPackage)translator.FastGetCSObj(L, 1);
                // The stored body byte array is returned to Lua as a string.
                LuaAPI.lua_pushstring(L, self.body);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
    }
}
