/*
 * Exposes TitleModel's static members to Lua through xLua. __Register builds the class table with
 * eight static methods, a read-only TitleMaxCount getter, and a getter and setter pair for each of
 * the two completion callbacks, and points each entry at one of the callback functions below. The
 * instance tables are registered empty, so a TitleModel constructed from Lua carries no methods of
 * its own. Each callback finds the ObjectTranslator for the Lua state and reads its arguments by
 * stack position. It then calls TitleModel, pushes any result and returns how many values it
 * pushed, turning any C# exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TitleModelWrap
    {
        /// <summary>
        /// Fills the type's tables in the Lua state L. Every callback below later looks up the same
        /// translator for L through the pool, to push and read C# objects on that state.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TitleModel);
            // All four member counts are zero and the End call gets no extra tables, so TitleModel
            // instances expose nothing to Lua; everything lives on the class table.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // The counts size the class tables: 9 is one more than the eight static methods
            // registered next, 3 is the static getters and 2 the static setters.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(TitleModelWrap.__CreateInstance), 9, 3, 2);
            // Index -4 is the class method table and -2 and -1 are the static getter and setter
            // tables that BeginClassRegister left on the stack. The string is the key Lua code
            // uses on the class table.
            Utils.RegisterFunc(L, -4, "SendGetAllTitle", new LuaDLL.lua_CSFunction(TitleModelWrap._m_SendGetAllTitle_xlua_st_));
            Utils.RegisterFunc(L, -4, "SendChangeCurrentTitle", new LuaDLL.lua_CSFunction(TitleModelWrap._m_SendChangeCurrentTitle_xlua_st_));
            Utils.RegisterFunc(L, -4, "GetTitleItemList", new LuaDLL.lua_CSFunction(TitleModelWrap._m_GetTitleItemList_xlua_st_));
            Utils.RegisterFunc(L, -4, "GetCurTitle", new LuaDLL.lua_CSFunction(TitleModelWrap._m_GetCurTitle_xlua_st_));
            Utils.RegisterFunc(L, -4, "GetTitleByGid", new LuaDLL.lua_CSFunction(TitleModelWrap._m_GetTitleByGid_xlua_st_));
            Utils.RegisterFunc(L, -4, "SelectTitle", new LuaDLL.lua_CSFunction(TitleModelWrap._m_SelectTitle_xlua_st_));
            Utils.RegisterFunc(L, -4, "GetAllTitleRet", new LuaDLL.lua_CSFunction(TitleModelWrap._m_GetAllTitleRet_xlua_st_));
            Utils.RegisterFunc(L, -4, "SelectCurrentTitleRet", new LuaDLL.lua_CSFunction(TitleModelWrap._m_SelectCurrentTitleRet_xlua_st_));
            // TitleMaxCount gets only a getter, so Lua can read it but not assign it. The two
            // callbacks have both a getter and a setter under the same key.
            Utils.RegisterFunc(L, -2, "TitleMaxCount", new LuaDLL.lua_CSFunction(TitleModelWrap._g_get_TitleMaxCount));
            Utils.RegisterFunc(L, -2, "OnGetAllTitleOver", new LuaDLL.lua_CSFunction(TitleModelWrap._g_get_OnGetAllTitleOver));
            Utils.RegisterFunc(L, -2, "OnSelectCurrentTitleOver", new LuaDLL.lua_CSFunction(TitleModelWrap._g_get_OnSelectCurrentTitleOver));
            Utils.RegisterFunc(L, -1, "OnGetAllTitleOver", new LuaDLL.lua_CSFunction(TitleModelWrap._s_set_OnGetAllTitleOver));
            Utils.RegisterFunc(L, -1, "OnSelectCurrentTitleOver", new LuaDLL.lua_CSFunction(TitleModelWrap._s_set_OnSelectCurrentTitleOver));
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        /// <summary>
        /// Runs when Lua calls the class table. Index 1 then holds the class itself, so a stack
        /// height of exactly 1 means no constructor arguments were given, and any extra argument is
        /// rejected with a Lua error rather than ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TitleModel titleModel = new TitleModel();
                    objectTranslator.Push(L, titleModel);
                    result = 1;
                }
                else
                {
                    result = LuaAPI.luaL_error(L, "invalid arguments to TitleModel constructor!");
                }
            }
            catch (Exception ex)
            {
                // Concatenation uses the exception's ToString, so the Lua error text includes the
                // exception type, message and C# stack trace.
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Takes no arguments and pushes nothing, so the Lua caller receives no return values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SendGetAllTitle_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                TitleModel.SendGetAllTitle();
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SendChangeCurrentTitle_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // Static methods are called with a dot, so the first argument sits at index 1. The
                // value is read as an integer without checking its Lua type first.
                int index = LuaAPI.xlua_tointeger(L, 1);
                TitleModel.SendChangeCurrentTitle(index);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTitleItemList_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The list TitleModel returns is pushed as the single return value.
                List<TitleItem> titleItemList = TitleModel.GetTitleItemList();
                objectTranslator.Push(L, titleItemList);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetCurTitle_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The current title returned by TitleModel is pushed as the single result.
                TitleItem curTitle = TitleModel.GetCurTitle();
                objectTranslator.Push(L, curTitle);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTitleByGid_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The gid at index 1 is forwarded unchanged to the lookup, and whatever item comes
                // back is pushed.
                int gid = LuaAPI.xlua_tointeger(L, 1);
                TitleItem titleByGid = TitleModel.GetTitleByGid(gid);
                objectTranslator.Push(L, titleByGid);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SelectTitle_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                // Same argument handling as SendChangeCurrentTitle: one integer at index 1,
                // nothing returned to Lua.
                int index = LuaAPI.xlua_tointeger(L, 1);
                TitleModel.SelectTitle(index);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Takes two arguments: an integer at index 1 and a CSProto.S2C_Msg_GetAllTitle_Ret message
        /// at index 2, which the translator converts to that type before the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetAllTitleRet_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                int errorGid = LuaAPI.xlua_tointeger(L, 1);
                CSProto.S2C_Msg_GetAllTitle_Ret ret = (CSProto.S2C_Msg_GetAllTitle_Ret)objectTranslator.GetObject(L, 2, typeof(CSProto.S2C_Msg_GetAllTitle_Ret));
                TitleModel.GetAllTitleRet(errorGid, ret);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SelectCurrentTitleRet_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                int errorGid = LuaAPI.xlua_tointeger(L, 1);
                // Same shape as GetAllTitleRet but with the
                // CSProto.S2C_Msg_ChangeCurrentTiltle_Ret message type, spelled as the proto type
                // declares it.
                CSProto.S2C_Msg_ChangeCurrentTiltle_Ret ret = (CSProto.S2C_Msg_ChangeCurrentTiltle_Ret)objectTranslator.GetObject(L, 2, typeof(CSProto.S2C_Msg_ChangeCurrentTiltle_Ret));
                TitleModel.SelectCurrentTitleRet(errorGid, ret);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_TitleMaxCount(IntPtr L)
        {
            int result;
            try
            {
                // Pushed with xlua_pushinteger, so Lua sees an integer value.
                LuaAPI.xlua_pushinteger(L, TitleModel.TitleMaxCount);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnGetAllTitleOver(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Pushes the delegate TitleModel currently holds, so Lua can read back the handler
                // last assigned.
                objectTranslator.Push(L, TitleModel.OnGetAllTitleOver);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_OnSelectCurrentTitleOver(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                objectTranslator.Push(L, TitleModel.OnSelectCurrentTitleOver);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// For a static setter the new value is the only argument, at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnGetAllTitleOver(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The translator turns the Lua value into an Action<bool, string>. This is plain
                // assignment, so it replaces whatever delegate TitleModel held instead of adding
                // to it.
                TitleModel.OnGetAllTitleOver = (objectTranslator.GetDelegate<Action<bool, string>>(L, 1));
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_OnSelectCurrentTitleOver(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Same replacing assignment as the OnGetAllTitleOver setter, with the same (bool,
                // string) delegate type.
                TitleModel.OnSelectCurrentTitleOver = (objectTranslator.GetDelegate<Action<bool, string>>(L, 1));
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }
    }
}
