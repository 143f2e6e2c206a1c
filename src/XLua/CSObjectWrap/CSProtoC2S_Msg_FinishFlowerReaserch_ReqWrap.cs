/*
 * Registers CSProto.C2S_Msg_FinishFlowerReaserch_Req with Lua as a type that has no exposed
 * fields, so the object tables stay empty. The class table only supports creating an instance with
 * no arguments, and any exception is raised as a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_FinishFlowerReaserch_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_FinishFlowerReaserch_Req);
			// All zero counts match the absence of any RegisterFunc calls before
			// EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// A call with no arguments leaves just the class table on the stack, so argc is 1; any
        /// other count fails.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_FinishFlowerReaserch_Req gen_ret = new CSProto.C2S_Msg_FinishFlowerReaserch_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for calls that pass arguments, such as T(1), because no other constructor
            // form is handled.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_FinishFlowerReaserch_Req constructor!");
            
        }
        
		
		
		
		
    }
}
