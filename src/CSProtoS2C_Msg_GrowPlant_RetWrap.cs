/*
 * Makes CSProto.S2C_Msg_GrowPlant_Ret usable from Lua via xLua by registering accessors for bSucc,
 * ErrorMsg and Plant and a constructor callable on the type. Every accessor finds the
 * ObjectTranslator for its Lua state and takes the message from stack slot 1. Getters push a
 * single value and return 1; setters take slot 2 and return 0. Exceptions are caught in each
 * callback and raised on the Lua side with the exception text prefixed by "c# exception:".
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GrowPlant_RetWrap 
    {
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.S2C_Msg_GrowPlant_Ret);
			// Three getters and three setters are registered before EndObjectRegister, which is
			// what the 3, 3 counts here reflect; adjust both together with the registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
            // Plant is read through its own getter like the scalar fields, so scripts access it as
            // msg.Plant.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Plant", _g_get_Plant);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Plant", _s_set_Plant);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Runs after the instance side is finished, so the class table gets its constructor
		    // only once the accessors are in place.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
        /// <summary>
        /// Lua-facing constructor for the message, marked as a native callback so Lua can invoke
        /// this static method under AOT.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call with no constructor arguments leaves one slot on the stack and succeeds;
                // a call like T(1) leaves two slots and is rejected below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CSProto.S2C_Msg_GrowPlant_Ret gen_ret = new CSProto.S2C_Msg_GrowPlant_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument-count check fails without throwing.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_GrowPlant_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // The field is pushed as a Lua boolean, and the method returns 1 so Lua sees
                // exactly that one value.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bSucc);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ErrorMsg(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // ErrorMsg is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Plant(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // Plant is handed to the translator, which decides how the Proto_PlantItem object
                // appears in Lua.
                translator.Push(L, gen_to_be_invoked.Plant);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // Any Lua value is accepted here: nil or false clears the flag, and every other
                // value, including 0 or an empty string, sets it.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // Numeric values from Lua arrive as their text form, so msg.ErrorMsg = 7 stores
                // "7".
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Plant(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GrowPlant_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GrowPlant_Ret)translator.FastGetCSObj(L, 1);
                // The value at slot 2 goes through GetObject with the Proto_PlantItem type, and
                // the cast is applied before the field is replaced.
                gen_to_be_invoked.Plant = (CSProto.Proto_PlantItem)translator.GetObject(L, 2, typeof(CSProto.Proto_PlantItem));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        


	}
}
