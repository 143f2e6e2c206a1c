/*
 * Registers RecordScene with Lua, so scripts can construct it without arguments and call its nine
 * public methods on an instance. Every wrapper follows one pattern: find the translator for the
 * state, take the RecordScene from slot 1, read any plain argument straight off the stack, call
 * the method and report zero results. An exception in any step is re-raised in Lua as an error.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class RecordSceneWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(RecordScene);
            // Nine methods and no getters, setters or metamethods, matching the RegisterFunc list
            // that follows. Each registered name is the key Lua uses on the instance.
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 0, 0, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ActiveBackground", _m_ActiveBackground);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPageChange_drag_panel", _m_OnPageChange_drag_panel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPageNum", _m_RefreshPageNum);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenDetial", _m_OpenDetial);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is attached to the class table, since no static functions are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Exactly one stack slot is accepted. Calling the constructor with extra arguments
                // leaves this branch and ends in the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    var gen_ret = new RecordScene();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception gen_e) {
                // Constructor exceptions become Lua errors whose message is "c# exception:"
                // followed by the exception text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RecordScene constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the object bound to slot 1. The cast to RecordScene throws
                // for any other type, and the catch turns that into a Lua error.
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                gen_to_be.Init();
                // No results are pushed, so Lua sees the call return nothing.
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
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // Open takes no arguments, so any extra Lua arguments are left unread.
                gen_to_be.Open();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ActiveBackground(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: nil and false give false, and every other
                // value, including 0, gives true.
                bool _isActive = LuaDLL.Lua.lua_toboolean(L, 2);
                // ActiveBackground then shows or hides DisplayGo with that flag.
                gen_to_be.ActiveBackground(_isActive);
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
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // Close clears the data, closes the base UI, resets the drag panel and clears
                // HideSelf, in that order.
                gen_to_be.Close();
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
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // UnInit on the scene clears its data before the base teardown; the wrapper only
                // forwards the call.
                gen_to_be.UnInit();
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
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // After base.Refresh, this re-reads the pass and total counts into the title.
                gen_to_be.Refresh();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnPageChange_drag_panel(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // The page index is read as an integer from slot 2 and passed on unchanged.
                int _currentPage = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be.OnPageChange_drag_panel(_currentPage);
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshPageNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // Same title update as Refresh, but without calling base.Refresh.
                gen_to_be.RefreshPageNum();
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OpenDetial(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                RecordScene gen_to_be = (RecordScene)translator.FastGetCSObj(L, 1);
                // Slot 2 supplies the record ID that OpenDetial forwards to the detail window.
                int _ID = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be.OpenDetial(_ID);
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
