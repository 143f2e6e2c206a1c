/*
 * Exposes TitleSelectUI instances to Lua. __Register puts six instance methods on the object
 * method table and gives the class table nothing but the constructor. Each method callback takes
 * the instance from stack index 1, where a Lua colon call places it, and reads any further
 * arguments from index 2 on. It forwards the call and returns zero, since none of these calls
 * pushes a value back to Lua. Exceptions are caught and reported as Lua errors with the exception
 * text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TitleSelectUIWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TitleSelectUI);
            // Counts are metamethods 0, methods 6, getters 0 and setters 0. The 6 matches the
            // RegisterFunc calls on index -3, the object method table.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 6, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_Init));
            Utils.RegisterFunc(L, -3, "Open", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_Open));
            Utils.RegisterFunc(L, -3, "Close", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_Close));
            Utils.RegisterFunc(L, -3, "UnInit", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_UnInit));
            Utils.RegisterFunc(L, -3, "Refresh", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_Refresh));
            Utils.RegisterFunc(L, -3, "GetAllTitleOver", new LuaDLL.lua_CSFunction(TitleSelectUIWrap._m_GetAllTitleOver));
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // Class field count 1 with no static getters or setters: from the class table, Lua can
            // only construct an instance.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(TitleSelectUIWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        /// <summary>
        /// Accepts only the bare call, where the class table is the lone value at index 1; any
        /// argument makes it fail with a Lua error.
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
                    TitleSelectUI titleSelectUI = new TitleSelectUI();
                    objectTranslator.Push(L, titleSelectUI);
                    result = 1;
                }
                else
                {
                    result = LuaAPI.luaL_error(L, "invalid arguments to TitleSelectUI constructor!");
                }
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the object behind the userdata at index 1. If that object
                // is some other type, the cast throws and the catch reports it as a Lua error.
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                titleSelectUI.Init();
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Open(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                // The second argument is converted by the translator to object[] before Open
                // receives it.
                object[] args = (object[])objectTranslator.GetObject(L, 2, typeof(object[]));
                titleSelectUI.Open(args);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Close takes no arguments beyond the instance and returns nothing to Lua.
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                titleSelectUI.Close();
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Like Init and Close, UnInit uses only the instance at index 1.
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                titleSelectUI.UnInit();
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                titleSelectUI.Refresh();
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetAllTitleOver(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TitleSelectUI titleSelectUI = (TitleSelectUI)objectTranslator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. A missing
                // argument therefore counts as false, and the number 0 counts as true.
                bool flag = LuaAPI.lua_toboolean(L, 2);
                // The message comes from index 3. The method's (bool, string) parameters match the
                // Action<bool, string> type of TitleModel's OnGetAllTitleOver callback.
                string msg = LuaAPI.lua_tostring(L, 3);
                titleSelectUI.GetAllTitleOver(flag, msg);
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
