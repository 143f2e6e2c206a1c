/*
 * Exposes the CSProto.C2S_Msg_MatchingFriends_Req message to Lua through xLua, with RoleId and
 * Size as readable and writable fields. __Register runs against a Lua state and installs one
 * getter and one setter per field on the instance metatable, plus a constructor on the class
 * table. After that, Lua field reads and writes are routed to the static callbacks below. Each
 * callback finds the translator for the calling state, takes the C# object from stack slot 1, and
 * turns any .NET exception into a Lua error.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_MatchingFriends_ReqWrap
    {
        /// <summary>
        /// Holds no state; every other member is static, so the wrapper itself is never
        /// instantiated by the callbacks.
        /// </summary>
        public CSProtoC2S_Msg_MatchingFriends_ReqWrap()
        {
        }

        /// <summary>
        /// The trailing 2, 2 given to BeginObjectRegister match the two getters and two setters
        /// registered next. The Lua field names are the string keys, so renaming one changes what
        /// Lua code must write. Object registration is closed before class registration opens.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_MatchingFriends_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RoleId", CSProtoC2S_Msg_MatchingFriends_ReqWrap._g_get_RoleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Size", CSProtoC2S_Msg_MatchingFriends_ReqWrap._g_get_Size);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RoleId", CSProtoC2S_Msg_MatchingFriends_ReqWrap._s_set_RoleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Size", CSProtoC2S_Msg_MatchingFriends_ReqWrap._s_set_Size);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_MatchingFriends_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor callback for the class table; the attribute marks it as callable from native
        /// code, which ahead-of-time builds rely on. Only a stack holding exactly one value creates
        /// a message; any other count skips the block and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int count = LuaDLL.Lua.lua_gettop(L);
                if (count == 1)
                {
                    CSProto.C2S_Msg_MatchingFriends_Req obj = new CSProto.C2S_Msg_MatchingFriends_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // Appending the exception gives Lua its full text, including type and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_MatchingFriends_Req constructor!");
        }

        /// <summary>
        /// Reads RoleId from the slot-1 object and pushes it as an integer; returning 1 tells Lua
        /// one result was pushed. A slot-1 value of another type makes the cast throw, and a null
        /// object makes the property read throw; both end in a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_RoleId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_MatchingFriends_Req obj = (CSProto.C2S_Msg_MatchingFriends_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.RoleId);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_Size(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_MatchingFriends_Req obj = (CSProto.C2S_Msg_MatchingFriends_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.Size);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Stores the integer in slot 2 into RoleId on the slot-1 object; returns 0 because a
        /// setter leaves no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_RoleId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_MatchingFriends_Req obj = (CSProto.C2S_Msg_MatchingFriends_Req)translator.FastGetCSObj(L, 1);
                obj.RoleId = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as the RoleId setter, writing slot 2 into Size.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_Size(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_MatchingFriends_Req obj = (CSProto.C2S_Msg_MatchingFriends_Req)translator.FastGetCSObj(L, 1);
                obj.Size = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
