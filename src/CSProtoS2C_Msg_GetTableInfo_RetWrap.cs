/*
 * Exposes the CSProto.S2C_Msg_GetTableInfo_Ret message to Lua through xLua. __Register installs
 * getters and setters for bSucc, ErrorMsg and GoodList, plus a constructor that Lua can call on
 * the type. Each callback looks up the ObjectTranslator for the Lua state it receives and reads
 * the message from stack slot 1. A getter then pushes one field value and returns 1; a setter
 * stores the value from slot 2 and returns 0. A C# exception inside any callback is caught and
 * reported to Lua as an error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GetTableInfo_RetWrap 
    {
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.S2C_Msg_GetTableInfo_Ret);
			// The 3, 3 pair matches the three getters and three setters registered below, so keep
			// these counts in step when a field is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
			
			
			// Getters are keyed by the field name Lua uses, so a script reading msg.bSucc reaches
			// _g_get_bSucc, and these strings must match the script side exactly.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GoodList", _g_get_GoodList);
            
			// Setters use the same names as the getters, so a Lua assignment such as msg.ErrorMsg
			// = x lands in the matching _s_set_ callback.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GoodList", _s_set_GoodList);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Class registration comes after object registration and supplies __CreateInstance as
		    // the constructor that Lua calls on the type.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
        /// <summary>
        /// Builds a fresh message for a Lua constructor call. The attribute lets this static method
        /// be handed to native Lua as a callback under AOT compilation, which is also why it takes
        /// only the state pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one slot, the one the call itself supplies, builds a
                // message. Passing any constructor argument raises the top to 2 and falls through
                // to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CSProto.S2C_Msg_GetTableInfo_Ret gen_ret = new CSProto.S2C_Msg_GetTableInfo_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
				
			} catch(Exception gen_e) {
				// The exception text, including its type and message, is passed to Lua as the
				// error string.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_GetTableInfo_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Pushes bSucc of the receiver at slot 1 as a Lua boolean and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds some other C# type the cast throws, and if the field read fails
                // it throws too; in both cases the catch turns the failure into a Lua error.
                CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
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
                CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GoodList(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
                // The list is pushed through the translator, so its Lua form is whatever the
                // translator chooses for that list type.
                translator.Push(L, gen_to_be_invoked.GoodList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the receiver from slot 1 and the new value from slot 2, and return 0
        /// because nothing is left for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules, where only nil and false are false, so
                // msg.bSucc = 0 from Lua stores true.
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
			    CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
                // lua_tostring converts a Lua number to text, so assigning 404 stores the string
                // "404".
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_GoodList(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GetTableInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetTableInfo_Ret)translator.FastGetCSObj(L, 1);
                // GetObject converts the Lua value at slot 2 toward the requested list type, and
                // the cast gives it the static type that the assignment needs.
                gen_to_be_invoked.GoodList = (System.Collections.Generic.List<CSProto.Proto_GoodsWithIndex>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CSProto.Proto_GoodsWithIndex>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        


	}
}
