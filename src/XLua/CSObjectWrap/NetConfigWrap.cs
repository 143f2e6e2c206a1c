/*
 * Exposes the static side of NetConfig to Lua: __Register builds a class table that holds four
 * static functions, six preset URL string constants and a constructor. Each wrapper reads its
 * arguments from the Lua stack starting at index 1, because static calls carry no self. It then
 * calls the matching NetConfig member and pushes any results back. Exceptions thrown in C# are
 * turned into Lua errors carrying the exception text, so a Lua caller sees them as ordinary script
 * errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class NetConfigWrap {
        public NetConfigWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(NetConfig);
            // No instance methods or properties are exposed, so the object tables are opened and
            // closed empty; only the class table below gets entries.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 11, 0, 0);
            // Index -4 is the class table pushed by BeginClassRegister, so these names become
            // fields of NetConfig in Lua and are called with a dot.
            Utils.RegisterFunc(L, -4, "SetCustomUrl", (XLua.LuaDLL.lua_CSFunction)_m_SetCustomUrl_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetBaseUrl", (XLua.LuaDLL.lua_CSFunction)_m_GetBaseUrl_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetGateUrl", (XLua.LuaDLL.lua_CSFunction)_m_GetGateUrl_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetHost", (XLua.LuaDLL.lua_CSFunction)_m_GetHost_xlua_st_);
            // These are string literals stored in the class table once at registration, so Lua
            // sees exactly these values whatever NetConfig itself holds.
            Utils.RegisterObject(L, translator, -4, "LocalTestBaseUrl", "http://192.168.0.180:62889/api/");
            Utils.RegisterObject(L, translator, -4, "LocalTTBaseUrl", "http://192.168.0.120:62889/api/");
            Utils.RegisterObject(L, translator, -4, "LocalWKBaseUrl", "http://192.168.0.250:62889/api/");
            Utils.RegisterObject(L, translator, -4, "OutBaseUrl", "http://gate.example/api/");
            Utils.RegisterObject(L, translator, -4, "OutBaseUrl_IOS", "http://203.0.113.10:80/api/");
            Utils.RegisterObject(L, translator, -4, "OutTestUrl", "http://203.0.113.15/api/");
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // Lua invokes the constructor by calling the class table, which arrives as the
                    // one stack slot; any extra argument changes the count and falls through to
                    // the error below.
                    if (LuaAPI.lua_gettop(L) == 1) {
                        NetConfig instance = new NetConfig();
                        translator.Push(L, instance);
                        return 1;
                    }
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NetConfig constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetCustomUrl_xlua_st_(System.IntPtr L) {
            try {
                {
                    // Nothing is pushed afterwards, so Lua receives no return values; the string
                    // is handed to SetCustomUrl without any checks here.
                    string url = LuaAPI.lua_tostring(L, 1);
                    NetConfig.SetCustomUrl(url);
                    return 0;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetBaseUrl_xlua_st_(System.IntPtr L) {
            try {
                {
                    string url = NetConfig.GetBaseUrl();
                    LuaAPI.lua_pushstring(L, url);
                    return 1;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetGateUrl_xlua_st_(System.IntPtr L) {
            try {
                {
                    string url = NetConfig.GetGateUrl();
                    LuaAPI.lua_pushstring(L, url);
                    return 1;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHost_xlua_st_(System.IntPtr L) {
            try {
                {
                    // host and port are passed by ref, so Lua gets them back as extra results: a
                    // call such as NetConfig.GetHost(h, p) returns the bool first, then the
                    // possibly updated host and port, three values in all.
                    string host = LuaAPI.lua_tostring(L, 1);
                    int port = LuaAPI.xlua_tointeger(L, 2);
                    bool result = NetConfig.GetHost(ref host, ref port);
                    LuaAPI.lua_pushboolean(L, result);
                    LuaAPI.lua_pushstring(L, host);
                    LuaAPI.xlua_pushinteger(L, port);
                    return 3;
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
