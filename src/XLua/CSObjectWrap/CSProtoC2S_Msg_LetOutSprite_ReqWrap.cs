/*
 * Makes CSProto.C2S_Msg_LetOutSprite_Req constructible from Lua. It registers no fields, so Lua
 * can create an instance and pass it on but cannot read or set any member through this wrapper.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class CSProtoC2S_Msg_LetOutSprite_ReqWrap 
    {
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.C2S_Msg_LetOutSprite_Req);
			// All four counts are zero because no metamethods, methods, getters or setters are
			// registered.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a bare call, with the class as the single stack value, builds an instance;
			    // passing any argument leads to the error below.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.C2S_Msg_LetOutSprite_Req gen_ret = new CSProto.C2S_Msg_LetOutSprite_Req();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_LetOutSprite_Req constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
    }
}
