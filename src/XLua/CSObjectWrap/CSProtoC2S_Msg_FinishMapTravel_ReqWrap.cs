/*
 * Registers CSProto.C2S_Msg_FinishMapTravel_Req with Lua so scripts can create it. Its instances
 * expose no members, and the class table allows only the parameterless call, with any C# exception
 * raised as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_FinishMapTravel_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_FinishMapTravel_Req);
			// No methods, getters or setters are exposed, so every count is zero and the object
			// tables stay empty.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Accepts only argc 1, the class table itself; T() succeeds and T("a") falls through to
        /// the error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_FinishMapTravel_Req gen_ret = new CSProto.C2S_Msg_FinishMapTravel_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The error names the type so a bad call from Lua can be traced to this wrapper.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_FinishMapTravel_Req constructor!");
            
        }
        
		
		
		
		
    }
}
