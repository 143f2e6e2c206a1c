/*
 * Registers UCShareSDK with xLua as a type with no instance members, installing __CreateInstance
 * as its constructor, which creates an object and pushes it to Lua.
 */
namespace XLua.CSObjectWrap
{
    using System;
	

    public class UCShareSDKWrap 
	{
		
        private static XLua.LuaDLL.lua_CSFunction cachedFunction;
		
		public UCShareSDKWrap()
		{
		}
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type T = typeof(UCShareSDK);
			 // Zero counts register no methods, getters or setters for instances.
			 Utils.BeginObjectRegister(T, L, ot, 0, 0, 0, 0, -1);
        
			 Utils.EndObjectRegister(T, L, ot, null, null, null, null, null);
			 Utils.BeginClassRegister(T, L, __CreateInstance, 1, 0, 0);
			
			 Utils.EndClassRegister(T, L, ot);
        }
		
		
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
                int count = XLua.LuaDLL.Lua.lua_gettop(L);
                // Only exactly one stack value is accepted; otherwise the argument error below is
                // raised.
                if (count == 1)
                {
                    var gen_ret = new UCShareSDK();
					ot.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) 
            {
                // Exceptions become Lua errors instead of crossing into native code.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UCShareSDK constructor!");
        }
	}
}
