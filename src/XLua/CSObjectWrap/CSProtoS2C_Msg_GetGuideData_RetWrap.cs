/*
 * Exposes CSProto.S2C_Msg_GetGuideData_Ret to Lua through xLua. __Register attaches a getter and a
 * setter for bSucc and ErrorMsg to the type's instance table, and makes calling the class from Lua
 * build a new object. Every callback takes its target from Lua stack slot 1. Getters push one
 * value and return 1; setters read the new value from slot 2 and return 0. A C# exception inside
 * any callback is reported as a Lua error carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;
using XLua;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GetGuideData_RetWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.S2C_Msg_GetGuideData_Ret);
			// Instance registration is declared with no metamethods, no methods, two getters and
			// two setters, matching the RegisterFunc calls below. It must open before them, and
			// EndObjectRegister must close it.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Calling the class table from Lua routes to __CreateInstance; no static getters or
			// setters are added.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		/// <summary>
		/// The attribute lets this static method be handed to native Lua as a callback in AOT
		/// builds such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    int gen_param_count = LuaAPI.lua_gettop(luaS);
            
                // A call with no arguments leaves only the class table on the stack, so one is the
                // only accepted count. Any other count falls through to the invalid-arguments
                // error below.
                if(gen_param_count == 1)
                {
					CSProto.S2C_Msg_GetGuideData_Ret gen_ret = new CSProto.S2C_Msg_GetGuideData_Ret();
					translator.Push(luaS, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(luaS, "invalid arguments to CSProto.S2C_Msg_GetGuideData_Ret constructor!");
        }
        
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    // Slot 1 is the receiving object. A wrong type fails the cast and a null target
			    // fails the field read, and both end in the catch.
			    CSProto.S2C_Msg_GetGuideData_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetGuideData_Ret)translator.FastGetCSObj(luaS, 1);
                LuaAPI.lua_pushboolean(luaS, gen_to_be_invoked.bSucc);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ErrorMsg(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetGuideData_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetGuideData_Ret)translator.FastGetCSObj(luaS, 1);
                LuaAPI.lua_pushstring(luaS, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetGuideData_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetGuideData_Ret)translator.FastGetCSObj(luaS, 1);
                // Lua truth rules apply: anything but nil and false stores true, so assigning the
                // number 0 stores true.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetGuideData_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetGuideData_Ret)translator.FastGetCSObj(luaS, 1);
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
