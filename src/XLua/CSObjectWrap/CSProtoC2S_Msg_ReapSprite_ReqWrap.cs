/*
 * Binds CSProto.C2S_Msg_ReapSprite_Req to Lua with a single SpUid field. __Register installs one
 * getter and one setter, matching the 1, 1 counts, plus a class-table constructor. Both accessors
 * take the message from stack slot 1 and move SpUid through the xlua integer push and read calls.
 * Every callback turns .NET exceptions into Lua errors instead of letting them escape.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ReapSprite_ReqWrap
    {
        public CSProtoC2S_Msg_ReapSprite_ReqWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_ReapSprite_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SpUid", CSProtoC2S_Msg_ReapSprite_ReqWrap._g_get_SpUid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SpUid", CSProtoC2S_Msg_ReapSprite_ReqWrap._s_set_SpUid);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_ReapSprite_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a message only when the stack holds exactly one value; any other count reaches
        /// the invalid-arguments error.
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
                    CSProto.C2S_Msg_ReapSprite_Req obj = new CSProto.C2S_Msg_ReapSprite_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ReapSprite_Req constructor!");
        }

        /// <summary>
        /// Pushes SpUid as an integer and returns 1 for the one result. A wrong or null slot-1
        /// object throws and is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_SpUid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReapSprite_Req obj = (CSProto.C2S_Msg_ReapSprite_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.SpUid);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads slot 2 as an integer, stores it in SpUid and returns 0, since a setter pushes
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_SpUid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReapSprite_Req obj = (CSProto.C2S_Msg_ReapSprite_Req)translator.FastGetCSObj(L, 1);
                obj.SpUid = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
