/*
 * Lets Lua build ToolsItem objects through either the constructor or the static Create factory,
 * each with two overloads chosen by argument count and Lua type. Instances have no Lua-visible
 * members; the class table holds Create alongside the constructor. Both callbacks push exactly one
 * new object or raise a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ToolsItemWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ToolsItem);
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // Class field count 2 is one more than the single static method, Create.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(ToolsItemWrap.__CreateInstance), 2, 0, 0);
            Utils.RegisterFunc(L, -4, "Create", new LuaDLL.lua_CSFunction(ToolsItemWrap._m_Create_xlua_st_));
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // A height of 1 is the class table alone, which selects the parameterless
                // constructor.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    ToolsItem toolsItem = new ToolsItem();
                    objectTranslator.Push(L, toolsItem);
                    num = 1;
                }
                else if (LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // Reached when the stack holds the class table plus one number. ToolsItem(3)
                    // from Lua has height 2 and builds new ToolsItem(3), while a string such as
                    // "3" fails the type test and ends in the error branch.
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    ToolsItem toolsItem2 = new ToolsItem(count);
                    objectTranslator.Push(L, toolsItem2);
                    num = 1;
                }
                else
                {
                    num = LuaAPI.luaL_error(L, "invalid arguments to ToolsItem constructor!");
                }
            }
            catch (Exception ex)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Create_xlua_st_(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Create is static, so arguments begin at index 1 and the stack height equals the
                // number of arguments passed.
                int num = LuaAPI.lua_gettop(L);
                if (num == 2 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // Two numeric arguments map straight to Create(type, count).
                    int type = LuaAPI.xlua_tointeger(L, 1);
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    ToolsItem o = ToolsItem.Create(type, count);
                    objectTranslator.Push(L, o);
                    result = 1;
                }
                else if (num == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
                {
                    // A single number is taken as the type, with count fixed at 1: Create(7) from
                    // Lua calls ToolsItem.Create(7, 1).
                    int type2 = LuaAPI.xlua_tointeger(L, 1);
                    ToolsItem o2 = ToolsItem.Create(type2, 1);
                    objectTranslator.Push(L, o2);
                    result = 1;
                }
                else
                {
                    // Reached for zero arguments, three or more, or any non-number argument,
                    // including a numeric string.
                    result = LuaAPI.luaL_error(L, "invalid arguments to ToolsItem.Create!");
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
