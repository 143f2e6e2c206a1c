/*
 * Lets Lua create AccountInfo objects, call their Save, Read and ClearFileData methods, and read
 * and write five fields. Each getter pushes one field with the Lua push call that matches its C#
 * type. Each setter converts stack slot 2 back with the matching conversion. The wrapper therefore
 * owns no data, and every read or write goes straight to the AccountInfo instance in slot 1. Save,
 * Read and ClearFileData take no arguments and hand nothing back to Lua, so their effects are
 * visible to Lua only through the field getters. An exception thrown in any callback returns to
 * Lua as an error carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class AccountInfoWrap 
    {
        public AccountInfoWrap()
        {
        }
        
        
        /// <summary>
        /// Sizes are 0 metamethods, 3 methods, 5 getters and 5 setters, matching the registrations
        /// that follow. Each field name is registered once as a getter and once as a setter, so Lua
        /// reads and writes a field under the same key.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AccountInfo);
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 5, 5);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Save", _m_Save);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Read", _m_Read);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearFileData", _m_ClearFileData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "account", _g_get_account);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passwdMD5", _g_get_passwdMD5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleID", _g_get_roleID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nickName", _g_get_nickName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "loginTimestamp", _g_get_loginTimestamp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "account", _s_set_account);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "passwdMD5", _s_set_passwdMD5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleID", _s_set_roleID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nickName", _s_set_nickName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "loginTimestamp", _s_set_loginTimestamp);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // No class fields or static members are registered, so the class table gets only the
            // constructor and a count of 1.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The attribute marks the static method as a reverse P/Invoke target, which ahead-of-time
        /// builds need in order to pass it to native Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a constructor call with no arguments leaves a height of 1; passing any
                // argument makes the height 2 or more, and the call fails with the
                // invalid-arguments error.
                if ((XLua.LuaDLL.Lua.lua_gettop(L) == 1))
                {
                    AccountInfo gen_ret = new AccountInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Exceptions from the constructor become Lua errors with the exception text rather
                // than crossing into native code.
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when the height check fails, since the success path returns inside the
            // try.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AccountInfo constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Save(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The receiver is taken from slot 1; a value of another type fails the cast and is
                // reported to Lua as an error.
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Save is called with no arguments, and Lua receives 0 values.
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Read(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Read returns nothing here, so Lua sees any field it changes only by calling
                    // the getters afterwards.
                    gen_to_be_invoked.Read(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ClearFileData(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // ClearFileData likewise takes nothing and returns 0 values to Lua.
                    gen_to_be_invoked.ClearFileData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + gen_e));
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_account(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // lua_pushstring copies the characters into Lua, so later changes to the C# field
                // do not alter a string Lua has already read.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.account);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_passwdMD5(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // Pushed the same way as account.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.passwdMD5);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_roleID(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // roleID is an int, so it goes through xlua_pushinteger.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.roleID);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_nickName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // Pushed the same way as account.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.nickName);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_loginTimestamp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // loginTimestamp is a long, so lua_pushint64 is used to keep all 64 bits; a value
                // above 2^53 would lose low bits if it passed through a double.
                XLua.LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.loginTimestamp);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_account(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with lua_tostring, so a Lua number there arrives as its text
                // form, e.g. 123 becomes "123".
                gen_to_be_invoked.account = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The setter leaves nothing on the stack.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_passwdMD5(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // Same string conversion as account.
                gen_to_be_invoked.passwdMD5 = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_roleID(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // The Lua value is converted by xlua_tointeger and stored as an int.
                gen_to_be_invoked.roleID = (int)LuaAPI.xlua_tointeger(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_nickName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // Same string conversion as account.
                gen_to_be_invoked.nickName = LuaAPI.lua_tostring(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_loginTimestamp(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AccountInfo gen_to_be_invoked = (AccountInfo)translator.FastGetCSObj(L, 1);
                // lua_toint64 reads the full 64-bit value, matching the getter, so a value read by
                // the getter can be written back unchanged.
                gen_to_be_invoked.loginTimestamp = LuaAPI.lua_toint64(L, 2);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
