/*
 * Exposes three CSProto data classes to Lua through xLua. Each wrapper's __Register builds the
 * type's instance tables of methods, getters and setters, plus a class table whose call creates a
 * new instance. Lua reads, writes and calls then reach the static callbacks below. Each callback
 * looks up the ObjectTranslator for the calling Lua state and takes the target object from stack
 * slot 1; setters also take the new value from slot 2. Any C# exception inside a callback becomes
 * a Lua error carrying the exception text instead of escaping into native code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap {
    /// <summary>
    /// Lua binding for Proto_SpriteHandbookItem that exposes Gid and MaxLv as read/write fields,
    /// plus a constructor that takes no arguments.
    /// </summary>
    public class CSProtoProto_SpriteHandbookItemWrap {
        public CSProtoProto_SpriteHandbookItemWrap() {
        }
        /// <summary>
        /// Must run with a Lua state whose translator is already in ObjectTranslatorPool. The
        /// counts 2 and 2 given to BeginObjectRegister match the two getters and two setters
        /// registered next, so change them whenever a field is added or removed.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            // The translator is found by the Lua state pointer because that pointer is the only
            // input a callback receives. Every callback in this file repeats the same lookup.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.Proto_SpriteHandbookItem);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            // Index -2 targets the getter table and -1 the setter table, both left on the stack by
            // BeginObjectRegister. This is why the same name can be registered in both tables.
            Utils.RegisterFunc(L, -2, "Gid", (XLua.LuaDLL.lua_CSFunction)_g_get_Gid);
            Utils.RegisterFunc(L, -2, "MaxLv", (XLua.LuaDLL.lua_CSFunction)_g_get_MaxLv);
            Utils.RegisterFunc(L, -1, "Gid", (XLua.LuaDLL.lua_CSFunction)_s_set_Gid);
            Utils.RegisterFunc(L, -1, "MaxLv", (XLua.LuaDLL.lua_CSFunction)_s_set_MaxLv);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor. The trailing zeros
            // register no static fields, getters or setters.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// The callback attribute keeps this static method callable from native Lua code on
        /// ahead-of-time compiled platforms. Every other callback here carries it for the same
        /// reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one value is the only accepted shape. If any argument is
                // passed from Lua, the stack grows past one and control falls through to the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    CSProto.Proto_SpriteHandbookItem __gen_ret = new CSProto.Proto_SpriteHandbookItem();
                    // Push hands the new object to Lua as a value of the registered type, so the
                    // getters and setters above work on it.
                    translator.Push(L, __gen_ret);
                    return 1;
                }
            }
            catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error and does not return normally. The return statement
                // exists only to satisfy the C# signature.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.Proto_SpriteHandbookItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Gid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast throws InvalidCastException when slot 1 holds an object of another
                // type. The catch below turns that into a Lua error.
                CSProto.Proto_SpriteHandbookItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteHandbookItem)translator.FastGetCSObj(L, 1);
                // Gid is pushed with xlua_pushinteger, the same call the MaxLv getter uses.
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.Gid);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Returning 1 tells Lua that one value, the pushed Gid, is the result.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MaxLv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteHandbookItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteHandbookItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.MaxLv);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Gid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteHandbookItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteHandbookItem)translator.FastGetCSObj(L, 1);
                // The new value is read from slot 2, which holds the right-hand side of a Lua
                // assignment such as item.Gid = 5. It is converted with xlua_tointeger.
                __cl_gen_to_be_invoked.Gid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // A setter returns 0 because it leaves no result on the stack.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxLv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteHandbookItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteHandbookItem)translator.FastGetCSObj(L, 1);
                // Follows the same path as the Gid setter but writes MaxLv.
                __cl_gen_to_be_invoked.MaxLv = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
    
    /// <summary>
    /// Lua binding for Proto_SpriteItem. It exposes six read/write fields and one instance method
    /// that converts the item into a SpriteCompoundItem.
    /// </summary>
    public class CSProtoProto_SpriteItemWrap {
        public CSProtoProto_SpriteItemWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.Proto_SpriteItem);
            // The counts 1, 6 and 6 match the one method, six getters and six setters registered
            // below. Keep them in step with those registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 6, -1);
            // Index -3 addresses the method table, so Lua calls this with colon syntax,
            // item:ToSpriteCompoundItem(). That syntax puts the item in slot 1.
            Utils.RegisterFunc(L, -3, "ToSpriteCompoundItem", (XLua.LuaDLL.lua_CSFunction)_m_ToSpriteCompoundItem);
            Utils.RegisterFunc(L, -2, "UID", (XLua.LuaDLL.lua_CSFunction)_g_get_UID);
            Utils.RegisterFunc(L, -2, "Gid", (XLua.LuaDLL.lua_CSFunction)_g_get_Gid);
            Utils.RegisterFunc(L, -2, "Lv", (XLua.LuaDLL.lua_CSFunction)_g_get_Lv);
            Utils.RegisterFunc(L, -2, "Status", (XLua.LuaDLL.lua_CSFunction)_g_get_Status);
            Utils.RegisterFunc(L, -2, "TotalTime", (XLua.LuaDLL.lua_CSFunction)_g_get_TotalTime);
            Utils.RegisterFunc(L, -2, "LeftTime", (XLua.LuaDLL.lua_CSFunction)_g_get_LeftTime);
            Utils.RegisterFunc(L, -1, "UID", (XLua.LuaDLL.lua_CSFunction)_s_set_UID);
            Utils.RegisterFunc(L, -1, "Gid", (XLua.LuaDLL.lua_CSFunction)_s_set_Gid);
            Utils.RegisterFunc(L, -1, "Lv", (XLua.LuaDLL.lua_CSFunction)_s_set_Lv);
            Utils.RegisterFunc(L, -1, "Status", (XLua.LuaDLL.lua_CSFunction)_s_set_Status);
            Utils.RegisterFunc(L, -1, "TotalTime", (XLua.LuaDLL.lua_CSFunction)_s_set_TotalTime);
            Utils.RegisterFunc(L, -1, "LeftTime", (XLua.LuaDLL.lua_CSFunction)_s_set_LeftTime);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    CSProto.Proto_SpriteItem __gen_ret = new CSProto.Proto_SpriteItem();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // The message names Proto_SpriteItem, so a bad constructor call from Lua can be traced
            // to this type.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.Proto_SpriteItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToSpriteCompoundItem(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                
                {
                    // The conversion is done by the static helper
                    // S2CDataStructSW.ToSpriteCompoundItem. No argument count is checked, so any
                    // extra Lua arguments after the item are ignored.
                    SpriteCompoundItem __gen_ret = S2CDataStructSW.ToSpriteCompoundItem(__cl_gen_to_be_invoked);
                    // The result goes back as one Lua value, matching the return of 1.
                    translator.Push(L, __gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UID(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                // UID uses the 64-bit pair lua_pushint64 and lua_toint64. The Gid and Lv fields
                // use xlua_pushinteger and xlua_tointeger instead.
                LuaAPI.lua_pushint64(L, __cl_gen_to_be_invoked.UID);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Gid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.Gid);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Lv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.Lv);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Status(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                // Status goes through the translator's generic Push. Its setter reads it back with
                // translator.Get as a CSProto.Proto_SpriteStatus.
                translator.Push(L, __cl_gen_to_be_invoked.Status);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TotalTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                // TotalTime is a nullable TimeSpan, which has no dedicated push call, so PushAny
                // chooses the conversion at run time. LeftTime follows the same path.
                translator.PushAny(L, __cl_gen_to_be_invoked.TotalTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_LeftTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, __cl_gen_to_be_invoked.LeftTime);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_UID(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                // Slot 2 is read as a 64-bit integer to match the getter's lua_pushint64.
                __cl_gen_to_be_invoked.UID = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Gid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.Gid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Lv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                __cl_gen_to_be_invoked.Lv = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Status(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                CSProto.Proto_SpriteStatus __cl_gen_value;
                // translator.Get converts slot 2 into the typed out variable, which is assigned on
                // the next line. Any exception raised during the conversion is reported through
                // the catch below.
                translator.Get(L, 2, out __cl_gen_value);
                __cl_gen_to_be_invoked.Status = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_TotalTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                System.TimeSpan? __cl_gen_value;
                // The out variable is TimeSpan?, so the property is written with the same nullable
                // type the getter pushes.
                translator.Get(L, 2, out __cl_gen_value);
                __cl_gen_to_be_invoked.TotalTime = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_LeftTime(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.Proto_SpriteItem __cl_gen_to_be_invoked = (CSProto.Proto_SpriteItem)translator.FastGetCSObj(L, 1);
                System.TimeSpan? __cl_gen_value;
                translator.Get(L, 2, out __cl_gen_value);
                // LeftTime is set exactly like TotalTime.
                __cl_gen_to_be_invoked.LeftTime = __cl_gen_value;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
    
    /// <summary>
    /// Lua binding for S2C_Msg_AchieveAward_Ret that exposes bSucc and ErrorMsg as read/write
    /// fields, plus a constructor that takes no arguments.
    /// </summary>
    public class CSProtoS2C_Msg_AchieveAward_RetWrap {
        public CSProtoS2C_Msg_AchieveAward_RetWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_AchieveAward_Ret);
            // The counts 2 and 2 match the two getters and two setters registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "bSucc", (XLua.LuaDLL.lua_CSFunction)_g_get_bSucc);
            Utils.RegisterFunc(L, -2, "ErrorMsg", (XLua.LuaDLL.lua_CSFunction)_g_get_ErrorMsg);
            Utils.RegisterFunc(L, -1, "bSucc", (XLua.LuaDLL.lua_CSFunction)_s_set_bSucc);
            Utils.RegisterFunc(L, -1, "ErrorMsg", (XLua.LuaDLL.lua_CSFunction)_s_set_ErrorMsg);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1) 
                {
                    CSProto.S2C_Msg_AchieveAward_Ret __gen_ret = new CSProto.S2C_Msg_AchieveAward_Ret();
                    translator.Push(L, __gen_ret);
                    return 1;
                }
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_AchieveAward_Ret constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bSucc(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_AchieveAward_Ret __cl_gen_to_be_invoked = (CSProto.S2C_Msg_AchieveAward_Ret)translator.FastGetCSObj(L, 1);
                // bSucc is pushed as a Lua boolean, so Lua can test it directly, as in if
                // ret.bSucc then.
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bSucc);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ErrorMsg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_AchieveAward_Ret __cl_gen_to_be_invoked = (CSProto.S2C_Msg_AchieveAward_Ret)translator.FastGetCSObj(L, 1);
                // ErrorMsg is pushed with lua_pushstring and arrives in Lua as a string.
                LuaAPI.lua_pushstring(L, __cl_gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_bSucc(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_AchieveAward_Ret __cl_gen_to_be_invoked = (CSProto.S2C_Msg_AchieveAward_Ret)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules, where only nil and false count as false.
                // So ret.bSucc = 0 stores true.
                __cl_gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ErrorMsg(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_AchieveAward_Ret __cl_gen_to_be_invoked = (CSProto.S2C_Msg_AchieveAward_Ret)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a string and converts a Lua number to text. So
                // ret.ErrorMsg = 42 stores the string 42.
                __cl_gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
}
