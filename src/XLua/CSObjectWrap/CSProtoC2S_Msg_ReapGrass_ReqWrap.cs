/*
 * Makes CSProto.C2S_Msg_ReapGrass_Req constructible from Lua and exposes ReqIndexList, a
 * List<int>. __Register installs one getter and one setter plus a class-table constructor. The
 * getter hands the list object to translator.Push. The setter converts slot 2 with
 * translator.GetObject, asking for List<int>, and replaces the field with the result. Exceptions
 * in any callback come back to Lua as errors.
 */
using System;
using System.Collections.Generic;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class CSProtoC2S_Msg_ReapGrass_ReqWrap
    {
        public CSProtoC2S_Msg_ReapGrass_ReqWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.C2S_Msg_ReapGrass_Req);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReqIndexList", CSProtoC2S_Msg_ReapGrass_ReqWrap._g_get_ReqIndexList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReqIndexList", CSProtoC2S_Msg_ReapGrass_ReqWrap._s_set_ReqIndexList);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, CSProtoC2S_Msg_ReapGrass_ReqWrap.__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a message only for a stack of exactly one value; other counts fall through to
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
                    CSProto.C2S_Msg_ReapGrass_Req obj = new CSProto.C2S_Msg_ReapGrass_Req();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_ReapGrass_Req constructor!");
        }

        /// <summary>
        /// Pushes the list through the translator as a C# object rather than copying its items one
        /// by one here; returns 1 for the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _g_get_ReqIndexList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReapGrass_Req obj = (CSProto.C2S_Msg_ReapGrass_Req)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.ReqIndexList);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        /// <summary>
        /// Replaces the whole ReqIndexList with the converted slot-2 value rather than editing its
        /// items; returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]

        private static int _s_set_ReqIndexList(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.C2S_Msg_ReapGrass_Req obj = (CSProto.C2S_Msg_ReapGrass_Req)translator.FastGetCSObj(L, 1);
                // GetObject is told the target is List<int>, and the cast then checks the result.
                // A non-null result of another type throws, so ReqIndexList is left unchanged and
                // Lua gets the error.
                obj.ReqIndexList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
