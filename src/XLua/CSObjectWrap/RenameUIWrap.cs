/*
 * Registers RenameUI with Lua: a no-argument constructor, eight instance methods and read-write
 * access to the isFirstInGame field. Method wrappers take the dialog from slot 1, call through and
 * return no values. The getter and setter move a single boolean between the field and the stack.
 * Any C# exception, such as one from the rename request or the input field, is re-raised as a Lua
 * error.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class RenameUIWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(RenameUI);
            // The counts 8, 1, 1 match the eight methods, one getter and one setter registered
            // below. The getter and setter share the field name, so Lua reads and writes it like a
            // property.
            Utils.BeginObjectRegister(type, L, translator, 0, 8, 1, 1, -1);

            // Each method name here is the key Lua scripts index on the instance.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OkBtn", _m_OkBtn);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RenameImmediate", _m_RenameImmediate);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NameInputChange", _m_NameInputChange);

            // Reading isFirstInGame from Lua calls this getter; assigning to it calls the setter
            // below.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isFirstInGame", _g_get_isFirstInGame);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "isFirstInGame", _s_set_isFirstInGame);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // There are no static functions, so the class field count is 1.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack depth other than 1 skips construction and ends in the invalid-arguments
                // error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new RenameUI();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RenameUI constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                gen_to_be.Init();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // UnInit also clears the dialog data before the base teardown.
                gen_to_be.UnInit();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Open(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to an object array for Open's params. Open itself reads none
                // of its entries.
                object[] _params = (object[])translator.GetObject(L, 2, typeof(object[]));
                // Open re-checks the last rename time and the daily reset, setting notCost and
                // isFirstInGame when renaming is free.
                gen_to_be.Open(_params);
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Close runs ResetData before the base close.
                gen_to_be.Close();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Refresh adds nothing beyond the base refresh.
                gen_to_be.Refresh();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OkBtn(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // OkBtn shows a tip or sends the rename, depending on the input text and whether
                // renaming is free.
                gen_to_be.OkBtn();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RenameImmediate(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Calling this from Lua sends the rename at once, skipping the cost confirmation
                // that OkBtn shows when renaming is not free.
                gen_to_be.RenameImmediate();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_NameInputChange(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Cuts the input to 10 characters when it is longer.
                gen_to_be.NameInputChange();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_isFirstInGame(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The getter also takes the dialog from slot 1, so it must be called on an
                // instance.
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // The boolean is pushed as one value, and the return of 1 after the try tells Lua
                // how many results there are.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be.isFirstInGame);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_isFirstInGame(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the dialog and slot 2 is the new value.
                RenameUI gen_to_be = (RenameUI)translator.FastGetCSObj(L, 1);
                // Any Lua value other than nil or false sets the field to true.
                gen_to_be.isFirstInGame = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter returns no values.
            return 0;
        }
    }
}
