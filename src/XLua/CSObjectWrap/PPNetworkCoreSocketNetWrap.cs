/*
 * Binds SocketNet to Lua. The constructor and Init each take a host, a port and a package
 * callback, with an optional state callback, while UnInit, Connect, GetNetworkState and Send
 * forward straight to the instance. The constructor and Init pick an overload from the stack size
 * and argument types, and any mismatch ends in a Lua error naming the call. Lua functions given as
 * callbacks become C# delegates through the translator, and SocketNet later invokes them from its
 * own socket callbacks.
 */
using System;
using PP.Network.Core;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PPNetworkCoreSocketNetWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SocketNet);

            // Five methods and no properties are registered, and each call below writes into the
            // method table at -3.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, -3, "Connect", _m_Connect);
            Utils.RegisterFunc(L, -3, "GetNetworkState", _m_GetNetworkState);
            Utils.RegisterFunc(L, -3, "Send", _m_Send);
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
                int top = LuaAPI.lua_gettop(L);

                // Top 5 is the class table plus host, port, package handler and state handler. A
                // nil host is accepted here, and Connect's guard later refuses a null host.
                if (top == 5
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<Action<NetPackage>>(L, 4)
                    && translator.Assignable<Action<NetWorkState>>(L, 5))
                {
                    string host = LuaAPI.lua_tostring(L, 2);
                    // xlua_tointeger converts the Lua number to an int, and Connect rejects
                    // negative ports.
                    int port = LuaAPI.xlua_tointeger(L, 3);
                    Action<NetPackage> pkgHandler = translator.GetDelegate<Action<NetPackage>>(L, 4);
                    Action<NetWorkState> stateHandler = translator.GetDelegate<Action<NetWorkState>>(L, 5);
                    SocketNet instance = new SocketNet(host, port, pkgHandler, stateHandler);
                    translator.Push(L, instance);
                    return 1;
                }

                // Top 4 leaves out the state handler and passes null for it, so state changes
                // reach only Lua's OnNetConnected.
                if (top == 4
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<Action<NetPackage>>(L, 4))
                {
                    string host = LuaAPI.lua_tostring(L, 2);
                    int port = LuaAPI.xlua_tointeger(L, 3);
                    Action<NetPackage> pkgHandler = translator.GetDelegate<Action<NetPackage>>(L, 4);
                    SocketNet instance = new SocketNet(host, port, pkgHandler, null);
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when neither pattern of argument count and types matches, for example when
            // the port is passed as a string.
            return LuaAPI.luaL_error(L, "invalid arguments to PP.Network.Core.SocketNet constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SocketNet self = (SocketNet)translator.FastGetCSObj(L, 1);
                // Slot 1 holds self here, so top 5 and top 4 carry the same four and three
                // arguments as in the constructor.
                int top = LuaAPI.lua_gettop(L);

                if (top == 5
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<Action<NetPackage>>(L, 4)
                    && translator.Assignable<Action<NetWorkState>>(L, 5))
                {
                    string host = LuaAPI.lua_tostring(L, 2);
                    int port = LuaAPI.xlua_tointeger(L, 3);
                    Action<NetPackage> pkgHandler = translator.GetDelegate<Action<NetPackage>>(L, 4);
                    Action<NetWorkState> stateHandler = translator.GetDelegate<Action<NetWorkState>>(L, 5);
                    // Init replaces the host, port, handlers and receive buffers, but leaves the
                    // socket and the stored state untouched.
                    self.Init(host, port, pkgHandler, stateHandler);
                    return 0;
                }

                if (top == 4
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<Action<NetPackage>>(L, 4))
                {
                    string host = LuaAPI.lua_tostring(L, 2);
                    int port = LuaAPI.xlua_tointeger(L, 3);
                    Action<NetPackage> pkgHandler = translator.GetDelegate<Action<NetPackage>>(L, 4);
                    self.Init(host, port, pkgHandler, null);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to PP.Network.Core.SocketNet.Init!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SocketNet self = (SocketNet)translator.FastGetCSObj(L, 1);
                // Closes the socket without reporting a state change.
                self.UnInit();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Connect(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SocketNet self = (SocketNet)translator.FastGetCSObj(L, 1);
                // Returns as soon as the asynchronous connect has started. The outcome arrives
                // later through the state callback and OnNetConnected.
                self.Connect();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetNetworkState(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SocketNet self = (SocketNet)translator.FastGetCSObj(L, 1);
                NetWorkState state = self.GetNetworkState();
                // The enum value is pushed through the translator, giving one return value.
                translator.Push(L, state);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Send(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                SocketNet self = (SocketNet)translator.FastGetCSObj(L, 1);
                // If the conversion yields null, Send's first line throws before its own try
                // block, and the catch here raises that as a Lua error.
                NetPackage pkg = (NetPackage)translator.GetObject(L, 2, typeof(NetPackage));
                // Send reports socket failures through state changes rather than exceptions, so a
                // failed send still returns 0 results to Lua.
                self.Send(pkg);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
