/*
 * Lets Lua reach NetDelayHandler: the class table gets a constructor and one static function,
 * Init, and no instance members are registered. A call from Lua runs NetDelayHandler.Init on the
 * C# side, and any exception it throws comes back as a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class NetDelayHandlerWrap {
        public NetDelayHandlerWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(NetDelayHandler);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // When Lua calls NetDelayHandler(), the class table is the only stack entry;
                    // passing any arguments leads to the invalid-arguments error.
                    if (LuaAPI.lua_gettop(L) == 1) {
                        NetDelayHandler instance = new NetDelayHandler();
                        translator.Push(L, instance);
                        return 1;
                    }
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NetDelayHandler constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(System.IntPtr L) {
            try {
                {
                    // Init reads nothing from the stack and returns no values to Lua.
                    NetDelayHandler.Init();
                    return 0;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
