/*
 * Registers ToolsData with xLua so that Lua can construct it and nothing more: the object and
 * class tables get no methods, fields or properties, only the constructor callback.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ToolsDataWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ToolsData);
            // All counts are zero and no tables are passed, so ToolsData instances expose no
            // members to Lua.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(ToolsDataWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the class table on a constructor call, so only the no-argument
                // form is accepted; anything else raises a Lua error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    ToolsData toolsData = new ToolsData();
                    objectTranslator.Push(L, toolsData);
                    result = 1;
                }
                else
                {
                    result = LuaAPI.luaL_error(L, "invalid arguments to ToolsData constructor!");
                }
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }
    }
}
