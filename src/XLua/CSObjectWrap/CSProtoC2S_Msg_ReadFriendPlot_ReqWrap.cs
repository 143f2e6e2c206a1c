/*
 * Exposes CSProto.C2S_Msg_ReadFriendPlot_Req to Lua with two fields: PlotIndex, an integer, and
 * Type, a CSProto.Proto_FriendType enum. __Register installs two getters and two setters, matching
 * the 2, 2 counts, plus a class-table constructor. PlotIndex moves through the xlua integer push
 * and read calls. Type moves through the translator's typed Push and Get. Each callback takes the
 * message from stack slot 1, and any .NET exception is raised as a Lua error.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ReadFriendPlot_ReqWrap
    {
        public CSProtoC2S_Msg_ReadFriendPlot_ReqWrap()
        {
        }

        /// <summary>
        /// The field names registered here are the keys Lua code uses. Getters go under GETTER_IDX
        /// and setters under SETTER_IDX, so a name must be registered in both to be both readable
        /// and writable.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_ReadFriendPlot_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PlotIndex", CSProtoC2S_Msg_ReadFriendPlot_ReqWrap._g_get_PlotIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", CSProtoC2S_Msg_ReadFriendPlot_ReqWrap._g_get_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PlotIndex", CSProtoC2S_Msg_ReadFriendPlot_ReqWrap._s_set_PlotIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", CSProtoC2S_Msg_ReadFriendPlot_ReqWrap._s_set_Type);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_ReadFriendPlot_ReqWrap.__CreateInstance, 1, 0, 0);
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
                    CSProto.C2S_Msg_ReadFriendPlot_Req obj = new CSProto.C2S_Msg_ReadFriendPlot_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ReadFriendPlot_Req constructor!");
        }

        /// <summary>
        /// Pushes PlotIndex as an integer and returns 1 for the one result. A slot-1 value of
        /// another type makes the cast throw, and a null object makes the read throw; both end in a
        /// Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_PlotIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendPlot_Req obj = (CSProto.C2S_Msg_ReadFriendPlot_Req)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.PlotIndex);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the enum through translator.Push, leaving its Lua form to the translator; returns
        /// 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendPlot_Req obj = (CSProto.C2S_Msg_ReadFriendPlot_Req)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.Type);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Stores the integer from slot 2 into PlotIndex and returns 0, since a setter pushes
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_PlotIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendPlot_Req obj = (CSProto.C2S_Msg_ReadFriendPlot_Req)translator.FastGetCSObj(L, 1);
                obj.PlotIndex = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Converts slot 2 into a local enum first. A conversion that throws skips the assignment,
        /// leaving Type unchanged, and the exception becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReadFriendPlot_Req obj = (CSProto.C2S_Msg_ReadFriendPlot_Req)translator.FastGetCSObj(L, 1);
                CSProto.Proto_FriendType value;
                translator.Get(L, 2, out value);
                obj.Type = value;
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
