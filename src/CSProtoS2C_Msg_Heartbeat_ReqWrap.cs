/*
 * Registers CSProto.S2C_Msg_Heartbeat_Req with xLua so that Lua can only construct it. No fields
 * are exposed, so the instance side is empty and the class side holds just the constructor.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_Heartbeat_ReqWrap 
    {
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.S2C_Msg_Heartbeat_Req);
			// All counts are zero because nothing is registered between this call and
			// EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare call with no arguments builds the message; anything else ends in the
                // invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CSProto.S2C_Msg_Heartbeat_Req gen_ret = new CSProto.S2C_Msg_Heartbeat_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_Heartbeat_Req constructor!");
            
        }
        


	}
}
