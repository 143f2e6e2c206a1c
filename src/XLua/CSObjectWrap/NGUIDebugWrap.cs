/*
 * Exposes the static members of NGUIDebug to Lua through xLua. __Register leaves the instance
 * metatable empty, then fills the class table with a constructor callback, four static methods and
 * a getter/setter pair for debugRaycast. Each callback finds the ObjectTranslator for the Lua
 * state, reads its arguments from the Lua stack, calls NGUIDebug and returns how many values it
 * pushed. A C# exception is caught and reraised as a Lua error with the exception text, so Lua
 * callers see a normal error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class NGUIDebugWrap
    {
        
        private static LuaCSFunction cachedConstructor;
        private static LuaCSFunction cachedCreateInstance;
        private static LuaCSFunction cachedLog;
        private static LuaCSFunction cachedClear;
        private static LuaCSFunction cachedDrawBounds;
        private static LuaCSFunction cachedGetDebugRaycast;
        private static LuaCSFunction cachedSetDebugRaycast;
        
        public NGUIDebugWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(NGUIDebug);
            // Zero counts because NGUIDebug gets no instance methods, fields or properties in Lua,
            // so the object metatable stays empty.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The numbers size the class table and the static getter and setter tables that the
            // RegisterFunc calls below fill.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(NGUIDebugWrap.__CreateInstance), 5, 1, 1);
            // Index -4 is the class table, as the stack stands after BeginClassRegister, so these
            // four names become static functions on it.
            Utils.RegisterFunc(L, -4, "CreateInstance", new LuaCSFunction(NGUIDebugWrap._m_CreateInstance_xlua_st_));
            Utils.RegisterFunc(L, -4, "Log", new LuaCSFunction(NGUIDebugWrap._m_Log_xlua_st_));
            Utils.RegisterFunc(L, -4, "Clear", new LuaCSFunction(NGUIDebugWrap._m_Clear_xlua_st_));
            Utils.RegisterFunc(L, -4, "DrawBounds", new LuaCSFunction(NGUIDebugWrap._m_DrawBounds_xlua_st_));
            // Getter and setter share the name debugRaycast but go into different tables, the
            // getter table at -2 and the setter table at -1, so reading and assigning the field
            // from Lua reach different callbacks.
            Utils.RegisterFunc(L, -2, "debugRaycast", new LuaCSFunction(NGUIDebugWrap._g_get_debugRaycast));
            Utils.RegisterFunc(L, -1, "debugRaycast", new LuaCSFunction(NGUIDebugWrap._s_set_debugRaycast));
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of exactly 1 is the only count accepted here. Any other count skips the
                // construction and falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    NGUIDebug instance = new NGUIDebug();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // luaL_error raises the Lua error, and its return value is handed back as the
                // callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUIDebug constructor!");
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_CreateInstance_xlua_st_(IntPtr L)
        {
            try
            {
                NGUIDebug.CreateInstance();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Log_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int argCount = LuaAPI.lua_gettop(L);
                if (argCount >= 0)
                {
                    // An absent first argument still passes this test, so Log() with no arguments
                    // runs with an empty array.
                    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 1))
                    {
                        // GetParams gathers every argument from index 1 onward into one object
                        // array, which matches a params-style overload. For example, Log("a", 3)
                        // becomes two elements.
                        object[] objs = translator.GetParams<object>(L, 1);
                        NGUIDebug.Log(objs);
                        return 0;
                    }
                }
                if (argCount == 1)
                {
                    if (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    {
                        // A nil argument reaches here as well as a string.
                        string text = LuaAPI.lua_tostring(L, 1);
                        NGUIDebug.Log(text);
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to NGUIDebug.Log!");
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Clear_xlua_st_(IntPtr L)
        {
            try
            {
                NGUIDebug.Clear();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_DrawBounds_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UnityEngine.Bounds bounds;
                // Bounds is a struct, so translator.Get fills a local copy from stack slot 1, and
                // DrawBounds receives that value.
                translator.Get(L, 1, out bounds);
                NGUIDebug.DrawBounds(bounds);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_debugRaycast(IntPtr L)
        {
            try
            {
                // The getter pushes one boolean, and the trailing return 1 tells Lua about that
                // single result.
                LuaAPI.lua_pushboolean(L, NGUIDebug.debugRaycast);
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_debugRaycast(IntPtr L)
        {
            try
            {
                // lua_toboolean maps nil and false to false and every other Lua value to true, so
                // assigning 0 or "" from Lua enables debugRaycast.
                NGUIDebug.debugRaycast = LuaAPI.lua_toboolean(L, 1);
            }
            catch (Exception ex)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
