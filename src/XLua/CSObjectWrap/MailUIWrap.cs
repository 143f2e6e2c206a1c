/*
 * Exposes MailUI's instance methods to Lua through xLua. A constructor is registered on the class
 * table, and six methods are registered on the object's method table. Each method callback takes
 * the MailUI instance from stack index 1 and reads any further argument from index 2 onward. It
 * then calls the matching C# method and returns nothing to Lua. Exceptions thrown by MailUI are
 * caught and raised as Lua errors carrying the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class MailUIWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(MailUI);
            // The method count of 6 matches the six -3 registrations below, and -3 places them in
            // the per-object method table.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Open", _m_Open);
            Utils.RegisterFunc(L, -3, "Close", _m_Close);
            Utils.RegisterFunc(L, -3, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, -3, "SelectItem", _m_SelectItem);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // No static functions, getters or setters are registered, so the class table holds
            // only the constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in the MailModel wrapper, construction accepts only a single value on the
                // stack.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MailUI result = new MailUI();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MailUI constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Instance calls carry self at index 1, so methods must be called from Lua with
                // colon syntax or with the object passed first.
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                self.Init();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Open(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                // The second argument is translated to object[] as a whole and handed to Open as
                // it is.
                object[] args = (object[])translator.GetObject(L, 2, typeof(object[]));
                self.Open(args);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Close(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                self.Close();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UnInit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                self.UnInit();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Refresh(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                self.Refresh();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SelectItem(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MailUI self = (MailUI)translator.FastGetCSObj(L, 1);
                // The index comes after self, at stack index 2, and it is passed to SelectItem
                // unchanged.
                int index = LuaAPI.xlua_tointeger(L, 2);
                self.SelectItem(index);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
