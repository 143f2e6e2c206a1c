/*
 * Exposes CSProto.S2C_Msg_GetIndoorInfo_Ret to Lua through xLua, with a getter and a setter for
 * each of bSucc, ErrorMsg and bCanGetOut. __Register installs them on the instance table and makes
 * calling the class build a new object. Every callback finds its target in stack slot 1; setters
 * take the new value from slot 2. Getters return 1 for the pushed value and setters return 0. C#
 * exceptions are reported to Lua as errors with the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;
using XLua;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GetIndoorInfo_RetWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.S2C_Msg_GetIndoorInfo_Ret);
			// Three getters and three setters are declared, with no metamethods or methods,
			// matching the six RegisterFunc calls that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanGetOut", _g_get_bCanGetOut);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bCanGetOut", _s_set_bCanGetOut);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The class table's call behavior is bound to __CreateInstance; no static members are
			// registered.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    int gen_param_count = LuaAPI.lua_gettop(luaS);
            
                // With no Lua arguments only the class table sits on the stack, giving a count of
                // one. Any extra argument leads to the invalid-arguments error.
                if(gen_param_count == 1)
                {
					CSProto.S2C_Msg_GetIndoorInfo_Ret gen_ret = new CSProto.S2C_Msg_GetIndoorInfo_Ret();
					translator.Push(luaS, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            // This is reached when the argument count is not one and no exception occurred.
            return LuaAPI.luaL_error(luaS, "invalid arguments to CSProto.S2C_Msg_GetIndoorInfo_Ret constructor!");
        }
        
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    // A non-matching object in slot 1 fails the cast, and a nil one fails the field
			    // access. Either becomes a Lua error through the catch.
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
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
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                LuaAPI.lua_pushstring(luaS, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanGetOut(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // bCanGetOut is pushed as a Lua boolean, so Lua sees true or false rather than a
                // number.
                LuaAPI.lua_pushboolean(luaS, gen_to_be_invoked.bCanGetOut);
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
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // Only nil and false store false; every other Lua value, 0 included, stores true.
                gen_to_be_invoked.bSucc = LuaAPI.lua_toboolean(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ErrorMsg(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // A Lua number in slot 2 is coerced to its string form before it is stored in
                // ErrorMsg.
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bCanGetOut(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIndoorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIndoorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // This follows the same truth rule as bSucc, so passing 0 from Lua makes
                // bCanGetOut true.
                gen_to_be_invoked.bCanGetOut = LuaAPI.lua_toboolean(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            // The setter leaves nothing on the stack for Lua.
            return 0;
        }
        
		
		
		
		
    }
}
