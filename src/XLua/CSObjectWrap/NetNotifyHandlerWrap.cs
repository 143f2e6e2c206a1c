/*
 * Gives Lua a constructor and two static functions of NetNotifyHandler: Init, which takes no
 * arguments, and HeartbeatReply, which forwards a message id and a heartbeat request object.
 * Arguments start at stack slot 1 because these are static calls with no self. Any C# exception
 * becomes a Lua error carrying its text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class NetNotifyHandlerWrap {
        public NetNotifyHandlerWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(NetNotifyHandler);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, -4, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init_xlua_st_);
            // Both functions live on the class table at index -4, so Lua calls them with a dot,
            // for example NetNotifyHandler.HeartbeatReply(id, req).
            Utils.RegisterFunc(L, -4, "HeartbeatReply", (XLua.LuaDLL.lua_CSFunction)_m_HeartbeatReply_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // Only a bare NetNotifyHandler() call, where the class table is the sole stack
                    // entry, builds an instance.
                    if (LuaAPI.lua_gettop(L) == 1) {
                        NetNotifyHandler instance = new NetNotifyHandler();
                        translator.Push(L, instance);
                        return 1;
                    }
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NetNotifyHandler constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(System.IntPtr L) {
            try {
                {
                    NetNotifyHandler.Init();
                    return 0;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HeartbeatReply_xlua_st_(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int messageId = LuaAPI.xlua_tointeger(L, 1);
                // The value in slot 2 is fetched as CSProto.S2C_Msg_Heartbeat_Req and cast; a
                // conversion that throws is caught below and reported to Lua.
                CSProto.S2C_Msg_Heartbeat_Req request = (CSProto.S2C_Msg_Heartbeat_Req)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_Heartbeat_Req));
                NetNotifyHandler.HeartbeatReply(messageId, request);
                // Nothing is pushed back, so Lua receives no results.
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
