/*
 * Exposes UIDragDropRoot to Lua through xLua, with a constructor and a static root property that
 * has a getter and a setter on the class table. Each callback finds the ObjectTranslator for the
 * Lua state and moves values between the Lua stack and C#. Any C# exception is turned into a Lua
 * error instead of crossing back into native code.
 */
using System;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UIDragDropRootWrap
    {
        private static LuaDLL.lua_CSFunction cachedCreateInstance;
        private static LuaDLL.lua_CSFunction cachedGetRoot;
        private static LuaDLL.lua_CSFunction cachedSetRoot;

        
        public UIDragDropRootWrap() { }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var type = typeof(UIDragDropRoot);
            // All four counts are zero, so instances get no methods, getters or setters here; only
            // class-level members follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
            // Getter and setter share the name root but go into different stack slots, so reading
            // and assigning root from Lua reach different callbacks.
            Utils.RegisterFunc(L, -2, "root", _g_get_root);
            Utils.RegisterFunc(L, -1, "root", _s_set_root);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value is accepted; any other count skips
                // construction and reaches the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1) 
                {
                    var instance = new UIDragDropRoot();
                    translator.Push(L, instance);
                    return 1;
                }
            } 
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIDragDropRoot constructor!");
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _g_get_root(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Pushes the current static value as the single result, matching the return of 1.
                translator.Push(L, UIDragDropRoot.root);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        private static int _s_set_root(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Reads Lua argument 1; a value that fails the Transform cast throws and is
                // reported as a Lua error, leaving root unchanged.
                UIDragDropRoot.root = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
