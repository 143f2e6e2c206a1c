/*
 * Binds NetManager instances to Lua: __Register fills the object tables with six methods, four
 * events, a read-only socketStatus property and the read-write OnLuaCutRcvPkg callback, while the
 * class table gets only the constructor. Every instance wrapper reads self from stack index 1 with
 * FastGetCSObj and the remaining arguments from index 2 on, so Lua must use colon syntax such as
 * mgr:Connect(host, port). SendPkg chooses between two overloads by argument count and Lua types,
 * and the event wrappers add or remove a Lua function depending on a "+" or "-" string.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap {
    public class NetManagerWrap {
        public NetManagerWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(NetManager);
            // The counts match what follows: 10 method slots for the six methods and four events,
            // 2 getters and 1 setter; index -3 is the method table, -2 the getter table and -1 the
            // setter table.
            Utils.BeginObjectRegister(type, L, translator, 0, 10, 2, 1, -1);
            Utils.RegisterFunc(L, -3, "Disconnect", _m_Disconnect);
            Utils.RegisterFunc(L, -3, "Connect", _m_Connect);
            Utils.RegisterFunc(L, -3, "ConnectByDomain", _m_ConnectByDomain);
            Utils.RegisterFunc(L, -3, "Reconnect", _m_Reconnect);
            Utils.RegisterFunc(L, -3, "NetworkChanged", _m_NetworkChanged);
            Utils.RegisterFunc(L, -3, "SendPkg", _m_SendPkg);
            Utils.RegisterFunc(L, -3, "OnSendPkg", _e_OnSendPkg);
            Utils.RegisterFunc(L, -3, "OnRcvPkg", _e_OnRcvPkg);
            Utils.RegisterFunc(L, -3, "OnReconnect", _e_OnReconnect);
            Utils.RegisterFunc(L, -3, "OnSocketStatusChange", _e_OnSocketStatusChange);
            
			// socketStatus has only a getter and so is read-only from Lua; OnLuaCutRcvPkg is
			// registered under the same name in both the getter and setter tables, so it can be
			// both read and written.
			Utils.RegisterFunc(L, -2, "socketStatus", _g_get_socketStatus);
            Utils.RegisterFunc(L, -2, "OnLuaCutRcvPkg", _g_get_OnLuaCutRcvPkg);
            Utils.RegisterFunc(L, -1, "OnLuaCutRcvPkg", _s_set_OnLuaCutRcvPkg);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is registered on the class; no static members of NetManager are
            // exposed here.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // The class table is the sole stack entry when Lua calls NetManager(), so any
                    // argument makes this fall through to the error below.
                    if (LuaAPI.lua_gettop(L) == 1) {
                        NetManager instance = new NetManager();
                        translator.Push(L, instance);
                        return 1;
                    }
                }
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NetManager constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Disconnect(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Stack slot 1 is self; FastGetCSObj fetches the C# object behind it so the call
                // runs on that exact NetManager.
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                manager.Disconnect();
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Connect(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // Arguments start at slot 2 because slot 1 holds self: mgr:Connect("host", 8000)
                // puts the host at slot 2 and 8000 at slot 3.
                string host = LuaAPI.lua_tostring(L, 2);
                int port = LuaAPI.xlua_tointeger(L, 3);
                manager.Connect(host, port);
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ConnectByDomain(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // Same stack layout as Connect, but the name is forwarded to ConnectByDomain.
                string domain = LuaAPI.lua_tostring(L, 2);
                int port = LuaAPI.xlua_tointeger(L, 3);
                manager.ConnectByDomain(domain, port);
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Reconnect(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // Reconnect and Disconnect take only self and return no values.
                manager.Reconnect();
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NetworkChanged(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                PP.Framework.Net.SocketStatus status;
				// translator.Get converts the Lua value in slot 2 into the SocketStatus enum
				// before the message string in slot 3 is read.
				translator.Get(L, 2, out status);
                string message = LuaAPI.lua_tostring(L, 3);
                manager.NetworkChanged(status, message);
                return 0;
            } catch (System.Exception ex) {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendPkg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
            
                // The count includes self, so a Lua call with one payload argument gives 2, and
                // one with an id and data gives 3.
                int argCount = LuaAPI.lua_gettop(L);
            
                // Checked first: with exactly one argument after self, any value the translator
                // accepts as object is sent through the object overload.
                if(argCount == 2 && translator.Assignable<object>(L, 2)) 
                {
                    object package = (object)translator.GetObject(L, 2, typeof(object));
                    manager.SendPkg(package);
                    return 0;
                }
                // Example: mgr:SendPkg(1001, buf) has a number at slot 2 and a string at slot 3,
                // so it takes this branch; nil data is also accepted, while a table as data or a
                // non-number id matches no branch and hits the error below.
                if(argCount == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && (LuaAPI.lua_isnil(L, 3)|| LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    int messageId = LuaAPI.xlua_tointeger(L, 2);
                    // The Lua string is read as raw bytes rather than decoded text, so a binary
                    // payload reaches SendPkg as a byte array.
                    var data = LuaAPI.lua_tobytes(L, 3);
                    manager.SendPkg(messageId, data);
                    return 0;
                }
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            // Reached only when neither overload matched the argument count and types.
            return LuaAPI.luaL_error(L, "invalid arguments to NetManager.SendPkg!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_socketStatus(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // translator.Push hands Lua the current enum value; this getter runs on every
                // access, so Lua never sees a cached copy.
                translator.Push(L, manager.socketStatus);
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnLuaCutRcvPkg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // Returns whatever delegate is currently stored, which may be one set from Lua
                // through the setter below.
                translator.Push(L, manager.OnLuaCutRcvPkg);
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnLuaCutRcvPkg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value being assigned; GetDelegate wraps a Lua function as
                // Func<int, byte[], bool>, replacing any previous callback rather than adding to
                // it.
                manager.OnLuaCutRcvPkg = translator.GetDelegate<System.Func<int, byte[], bool>>(L, 2);
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_OnSendPkg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                
                int argCount = LuaAPI.lua_gettop(L);
                // Lua subscribes with mgr:OnSendPkg("+", fn) and unsubscribes with "-"; slot 2
                // holds the operator and slot 3 the function. The handler is converted before the
                // operator is checked, so a missing or unconvertible function errors even when the
                // operator is valid.
                System.Action<int> handler = translator.GetDelegate<System.Action<int>>(L, 3);
                if (handler == null) 
                    return LuaAPI.luaL_error(L, "#3 need System.Action<int>!");
                
                // Only exactly three stack entries match; extra arguments or any operator other
                // than "+" or "-" fall through to the invalid-arguments error.
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "+"))
                {
                    manager.OnSendPkg += handler;
                    return 0;
                }
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "-"))
                {
                    // Removal follows delegate equality, so it only detaches a handler equal to
                    // one added earlier; otherwise the event stays as it was.
                    manager.OnSendPkg -= handler;
                    return 0;
                }
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            LuaAPI.luaL_error(L, "invalid arguments to NetManager.OnSendPkg!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_OnRcvPkg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                
                int argCount = LuaAPI.lua_gettop(L);
                // Same "+"/"-" protocol as OnSendPkg, with an Action<int> handler taken from slot
                // 3.
                System.Action<int> handler = translator.GetDelegate<System.Action<int>>(L, 3);
                if (handler == null) 
                    return LuaAPI.luaL_error(L, "#3 need System.Action<int>!");
                
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "+"))
                {
                    manager.OnRcvPkg += handler;
                    return 0;
                }
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "-"))
                {
                    manager.OnRcvPkg -= handler;
                    return 0;
                }
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            LuaAPI.luaL_error(L, "invalid arguments to NetManager.OnRcvPkg!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_OnReconnect(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                
                int argCount = LuaAPI.lua_gettop(L);
                // Here the handler takes no parameters, so slot 3 must convert to a plain Action.
                System.Action handler = translator.GetDelegate<System.Action>(L, 3);
                if (handler == null) 
                    return LuaAPI.luaL_error(L, "#3 need System.Action!");
                
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "+"))
                {
                    manager.OnReconnect += handler;
                    return 0;
                }
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "-"))
                {
                    manager.OnReconnect -= handler;
                    return 0;
                }
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            LuaAPI.luaL_error(L, "invalid arguments to NetManager.OnReconnect!");
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_OnSocketStatusChange(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                NetManager manager = (NetManager)translator.FastGetCSObj(L, 1);
                
                int argCount = LuaAPI.lua_gettop(L);
                // The handler receives a SocketStatus, the same enum type that socketStatus
                // returns and NetworkChanged takes.
                System.Action<PP.Framework.Net.SocketStatus> handler = translator.GetDelegate<System.Action<PP.Framework.Net.SocketStatus>>(L, 3);
                if (handler == null) 
                    return LuaAPI.luaL_error(L, "#3 need System.Action<PP.Framework.Net.SocketStatus>!");
                
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "+"))
                {
                    manager.OnSocketStatusChange += handler;
                    return 0;
                }
                if (argCount == 3 && LuaAPI.xlua_is_eq_str(L, 2, "-"))
                {
                    manager.OnSocketStatusChange -= handler;
                    return 0;
                }
            } catch(System.Exception ex) {
				return LuaAPI.luaL_error(L, "c# exception:" + ex);
			}
            LuaAPI.luaL_error(L, "invalid arguments to NetManager.OnSocketStatusChange!");
            return 0;
        }
    }
}
