/*
 * Registers CSProto.S2C_Msg_UserInfo_Ret with XLua so that Lua can construct it, but with no
 * fields, methods or metamethods: the object registration opens with all counts zero and closes
 * with nothing added in between. Lua code can create the object and pass it along, but cannot read
 * or write any member through this wrapper.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_UserInfo_RetWrap 
    {
        public CSProtoS2C_Msg_UserInfo_RetWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_UserInfo_Ret);
            Utils.BeginObjectRegister(type, L, c, 0, 0, 0, 0, -1);
			
			
			
			Utils.EndObjectRegister(type, L, c, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, CSProtoS2C_Msg_UserInfo_RetWrap.__CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, c);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        { 
            try {
                ObjectTranslator c = ObjectTranslatorPool.Instance.Find(L);
			    // A call with no arguments leaves only the class table on the stack. Any extra
			    // argument reaches the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_UserInfo_Ret cSProto_S2C_Msg_UserInfo_Ret = new CSProto.S2C_Msg_UserInfo_Ret();
					c.Push(L, cSProto_S2C_Msg_UserInfo_Ret);
					return 1;
				}
				
			}
			catch(System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			} 
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_UserInfo_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        
		
		
		
		
    }
}
