/*
 * Lets Lua construct UserInfo objects and read or write their Channel, UserId and UserLoginToken
 * string properties through xLua. __Register installs three getter and three setter callbacks on
 * the instance metatables, along with a constructor on the class table. Every accessor finds the
 * translator for the calling state, takes the C# object from stack slot one, and moves a string to
 * or from the stack. Exceptions become Lua errors.
 */
using System;
using UnityEngine.UDP;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUDPUserInfoWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(UserInfo);
            // The two 3 counts size the getter and setter tables, which are filled below at stack
            // slots -2 and -1. No instance methods are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);

            Utils.RegisterFunc(L, -2, "Channel", _g_get_Channel);
            Utils.RegisterFunc(L, -2, "UserId", _g_get_UserId);
            Utils.RegisterFunc(L, -2, "UserLoginToken", _g_get_UserLoginToken);

            Utils.RegisterFunc(L, -1, "Channel", _s_set_Channel);
            Utils.RegisterFunc(L, -1, "UserId", _s_set_UserId);
            Utils.RegisterFunc(L, -1, "UserLoginToken", _s_set_UserLoginToken);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table carries only the constructor: there are no static functions or
            // fields to add.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Creates a UserInfo only when the call leaves exactly one value on the stack, meaning Lua
        /// passed no constructor arguments. The new object is pushed as the single return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    UserInfo instance = new UserInfo();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UDP.UserInfo constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Channel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj resolves the userdata at slot one back to its UserInfo. If that
                // value is not a UserInfo, the cast throws and the catch reports it as a Lua
                // error.
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                // A null Channel is pushed unchanged by lua_pushstring.
                LuaAPI.lua_pushstring(L, self.Channel);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UserId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.UserId);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_UserLoginToken(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.UserLoginToken);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Setters receive the target object at slot one and the new value at slot two, and return
        /// 0 because Lua expects nothing back from an assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Channel(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                // lua_tostring converts the assigned Lua value, so an assigned number is stored as
                // its text form.
                self.Channel = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UserId(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                self.UserId = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_UserLoginToken(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UserInfo self = (UserInfo)translator.FastGetCSObj(L, 1);
                // Assigning nil goes through lua_tostring and stores whatever it returns for a
                // non-string value.
                self.UserLoginToken = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
