/*
 * Exposes DayNightUICM to Lua through xLua. __Register adds four instance methods and installs
 * __CreateInstance as the constructor Lua calls. Each callback finds the ObjectTranslator bound to
 * the state L, takes the target object from stack slot 1 and calls the matching DayNightUICM
 * method with no arguments. A C# exception is caught and raised again as a Lua error, so the
 * failure reaches the calling script instead of unwinding through native Lua code. __Register must
 * run for a state before scripts in it can use the type.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class DayNightUICMWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DayNightUICM);
            // The counts passed here size the tables and match the registrations that follow: four
            // methods, and no metamethods, getters or setters. By xLua's convention, index -3 is
            // the method table, -2 the getter table and -1 the setter table.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, -3, "Open", _m_Open);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Installs __CreateInstance as the constructor and adds no static fields or accessors.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP produce a native entry point for this
        /// static method, which Lua calls through a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack value means the call passed no constructor arguments. Any other count
                // skips construction and reaches the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DayNightUICM obj = new DayNightUICM();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // The exception text, including its stack trace, becomes the Lua error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // This line runs only on a wrong argument count. For example, DayNightUICM(x) leaves
            // two values on the stack.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DayNightUICM constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver of a colon call such as obj:Init(). A value of another
                // type makes the cast throw, and the catch turns that into a Lua error.
                DayNightUICM obj = (DayNightUICM)translator.FastGetCSObj(L, 1);
                obj.Init();
                // Returning zero tells Lua that no results were pushed.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnInit(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNightUICM obj = (DayNightUICM)translator.FastGetCSObj(L, 1);
                obj.UnInit();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Open(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNightUICM obj = (DayNightUICM)translator.FastGetCSObj(L, 1);
                obj.Open();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNightUICM obj = (DayNightUICM)translator.FastGetCSObj(L, 1);
                obj.Refresh();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
