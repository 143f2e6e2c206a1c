/*
 * Makes IOSAdsPlugin constructible from Lua but exposes none of its instance members. __Register
 * builds the type's metatable with every count at zero and sets __CreateInstance as the callback
 * Lua reaches when it calls the class table.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class IOSAdsPluginWrap
    {
        public static void __Register(IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IOSAdsPlugin);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor, and no static getters or
		    // setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Calling the class table leaves that table at index 1, so a top of 1 means no
				// arguments were given; any argument falls through to the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					IOSAdsPlugin gen_ret = new IOSAdsPlugin();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to IOSAdsPlugin constructor!");
            
        }
        
        
		
		
		
		
    }
}
