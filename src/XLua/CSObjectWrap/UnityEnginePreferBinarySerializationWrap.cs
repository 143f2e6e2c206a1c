/*
 * Registers UnityEngine.PreferBinarySerialization with xLua so that Lua can create it. No instance
 * or static members are registered, only a constructor callback.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
    
    public class UnityEnginePreferBinarySerializationWrap 
    {
        public UnityEnginePreferBinarySerializationWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof (UnityEngine.PreferBinarySerialization);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Constructor callback. A stack of exactly 1 means the type was called with no arguments,
        /// and a new instance is pushed. Any argument leads to the invalid-arguments error, and
        /// exceptions become Lua errors that carry the exception text.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.PreferBinarySerialization gen_ret = new UnityEngine.PreferBinarySerialization();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.PreferBinarySerialization constructor!");
        }
    }
}
