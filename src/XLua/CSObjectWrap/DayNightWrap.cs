/*
 * Exposes DayNight to Lua through xLua: one method, Init, plus read and write access to
 * dayNightStatus and count. Each of those two names is registered once in the getter table and
 * once in the setter table, so reads and assignments on a Lua-side object reach different
 * callbacks. Getters take the object from stack slot 1 and push one value. Setters take the object
 * from slot 1 and the new value from slot 2, and push nothing. __CreateInstance builds a DayNight
 * only when no constructor arguments are given, and each callback turns a C# exception into a Lua
 * error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class DayNightWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DayNight);
            // The counts are one method, two getters and two setters, matching the registrations
            // below. Index -3 is the method table, -2 the getter table and -1 the setter table.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -2, "dayNightStatus", _g_get_dayNightStatus);
            Utils.RegisterFunc(L, -2, "count", _g_get_count);
            Utils.RegisterFunc(L, -1, "dayNightStatus", _s_set_dayNightStatus);
            Utils.RegisterFunc(L, -1, "count", _s_set_count);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack value means DayNight() was called with no arguments. Any other count
                // falls through to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DayNight obj = new DayNight();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DayNight constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNight obj = (DayNight)translator.FastGetCSObj(L, 1);
                obj.Init();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_dayNightStatus(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNight obj = (DayNight)translator.FastGetCSObj(L, 1);
                // The status is pushed through an overload specific to DayNightStatus rather than
                // a general object push.
                translator.PushDayNightStatus(L, obj.dayNightStatus);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // The return of 1 sits after the try, so a successful read reports its one pushed
            // value, and a failed read returns from the catch instead.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_count(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNight obj = (DayNight)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, obj.count);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_dayNightStatus(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNight obj = (DayNight)translator.FastGetCSObj(L, 1);
                DayNightStatus v;
                // Slot 2 holds the assigned value; for example, obj.dayNightStatus = x puts obj in
                // slot 1 and x in slot 2. Get converts x to DayNightStatus before it is stored.
                translator.Get(L, 2, out v);
                obj.dayNightStatus = v;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Setters report no results to Lua.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_count(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DayNight obj = (DayNight)translator.FastGetCSObj(L, 1);
                // The Lua value at slot 2 is read as an integer and stored directly in count.
                obj.count = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
