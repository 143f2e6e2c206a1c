/*
 * Exposes TransformContainer instances to Lua: four instance methods, including get_Item for the
 * C# string indexer, and a read-only root getter. The class table offers only the no-argument
 * constructor. Each instance callback takes the container from stack index 1 and reads a string,
 * Transform or string[] argument from index 2. It forwards to the C# member and pushes the result
 * for the lookups but nothing for Init and Parser. Failures in any callback, including a self of
 * the wrong type, surface as Lua errors carrying the exception text.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class TransformContainerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(TransformContainer);
            // Counts are no metamethods, 4 methods, 1 getter and 0 setters, matching the
            // registrations on indexes -3 and -2.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 4, 1, 0, -1);
            // The C# indexer is published as an ordinary method named get_Item, so Lua reaches it
            // with container:get_Item(key).
            Utils.RegisterFunc(L, -3, "get_Item", new LuaDLL.lua_CSFunction(TransformContainerWrap._m_get_Item));
            Utils.RegisterFunc(L, -3, "Init", new LuaDLL.lua_CSFunction(TransformContainerWrap._m_Init));
            Utils.RegisterFunc(L, -3, "Parser", new LuaDLL.lua_CSFunction(TransformContainerWrap._m_Parser));
            Utils.RegisterFunc(L, -3, "GetTransfom", new LuaDLL.lua_CSFunction(TransformContainerWrap._m_GetTransfom));
            // root has a getter but no setter, so Lua can read it but cannot assign it.
            Utils.RegisterFunc(L, -2, "root", new LuaDLL.lua_CSFunction(TransformContainerWrap._g_get_root));
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(TransformContainerWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // The class table alone at index 1 means no arguments; any extra argument is
                // rejected.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    TransformContainer transformContainer = new TransformContainer();
                    objectTranslator.Push(L, transformContainer);
                    result = 1;
                }
                else
                {
                    result = LuaAPI.luaL_error(L, "invalid arguments to TransformContainer constructor!");
                }
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_get_Item(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TransformContainer transformContainer = (TransformContainer)objectTranslator.FastGetCSObj(L, 1);
                // The key is read as a string from index 2 and passed to the indexer. Whatever the
                // indexer returns is pushed as the single result.
                string key = LuaAPI.lua_tostring(L, 2);
                objectTranslator.Push(L, transformContainer[key]);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TransformContainer transformContainer = (TransformContainer)objectTranslator.FastGetCSObj(L, 1);
                // The translator converts argument 2 to a UnityEngine Transform before Init
                // receives it.
                Transform target = (Transform)objectTranslator.GetObject(L, 2, typeof(Transform));
                transformContainer.Init(target);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Parser(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TransformContainer transformContainer = (TransformContainer)objectTranslator.FastGetCSObj(L, 1);
                // Argument 2 is converted to string[] by the translator. Parser's call pushes
                // nothing, so Lua gets no return value.
                string[] array = (string[])objectTranslator.GetObject(L, 2, typeof(string[]));
                transformContainer.Parser(array);
                result = 0;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetTransfom(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                TransformContainer transformContainer = (TransformContainer)objectTranslator.FastGetCSObj(L, 1);
                // The path string at index 2 is forwarded as is, and the returned BetterTransform
                // is pushed as the only result.
                string path = LuaAPI.lua_tostring(L, 2);
                BetterTransform transfom = transformContainer.GetTransfom(path);
                objectTranslator.Push(L, transfom);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_root(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Instance getters also receive the object at index 1, the same way the methods
                // do.
                TransformContainer transformContainer = (TransformContainer)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, transformContainer.root);
                result = 1;
            }
            catch (Exception ex)
            {
                result = LuaAPI.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }
    }
}
