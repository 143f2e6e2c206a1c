/*
 * Bridges CSProto.S2C_Msg_GuideFinish_Ret into Lua through xLua, giving scripts read and write
 * access to bSucc, ErrorMsg, Type, NotifyData and Goods and a way to construct the message.
 * __Register first builds the instance side with five getters and five setters, then the class
 * side with __CreateInstance. At call time every accessor resolves the ObjectTranslator for the
 * Lua state and reads the message from stack slot 1. Getters push one value and return 1, while
 * setters read slot 2 and return 0. Any exception thrown while reading, converting or assigning is
 * caught and reported to Lua as an error string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using XLua;namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GuideFinish_RetWrap 
    {
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.S2C_Msg_GuideFinish_Ret);
			// The 5, 5 counts line up with the five getters and five setters registered next; a
			// new field needs both registrations and both counts raised.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
            // Type, NotifyData and Goods are not plain booleans or strings, so their getters push
            // through the translator instead of a direct Lua push call.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NotifyData", _g_get_NotifyData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Goods", _g_get_Goods);
            
			// Setter names mirror the getter names one for one, so every field listed above is
			// also writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NotifyData", _s_set_NotifyData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Goods", _s_set_Goods);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // The class side is registered last, and its constructor is __CreateInstance.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
        /// <summary>
        /// Constructs the message when Lua calls the type. The attribute marks it as a native
        /// callback for AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack slot means the call carried no constructor arguments. Any extra
                // argument makes the top larger than 1 and ends in the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CSProto.S2C_Msg_GuideFinish_Ret gen_ret = new CSProto.S2C_Msg_GuideFinish_Ret();
					translator.Push(L, gen_ret);
                    return 1;
                }
				
			} catch(Exception gen_e) {
				// The message sent to Lua is "c# exception:" followed by the exception's text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Only reached when the stack size test fails.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_GuideFinish_Ret constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Getters share one shape: take the receiver from slot 1, push one field, and return 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // bSucc is pushed as a Lua boolean.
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
                CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // Type is pushed through the translator, so its Lua form depends on how the
                // translator handles CSProto.GuideType.
                translator.Push(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NotifyData(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // NotifyData is handed to the translator as a whole list object, in the same way
                // that Goods is below.
                translator.Push(L, gen_to_be_invoked.NotifyData);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Goods(IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Goods);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters share one shape: receiver from slot 1, new value from slot 2, and no results
        /// returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_bSucc(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // Lua truth rules apply here, so only nil or false stores false, and msg.bSucc = 0
                // stores true.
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
			    CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // A Lua number is turned into text by lua_tostring, so 12 stores "12".
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // The value is read into a local through the translator's typed Get first, so if
                // that read throws, Type keeps its old value.
                CSProto.GuideType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NotifyData(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a list of Proto_EventItem, and the cast gives it
                // the field's type before assignment.
                gen_to_be_invoked.NotifyData = (System.Collections.Generic.List<CSProto.Proto_EventItem>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CSProto.Proto_EventItem>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Goods(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.S2C_Msg_GuideFinish_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GuideFinish_Ret)translator.FastGetCSObj(L, 1);
                // Goods uses the same conversion with a list of Proto_GoodsItem; the two list
                // setters differ only in element type.
                gen_to_be_invoked.Goods = (System.Collections.Generic.List<CSProto.Proto_GoodsItem>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<CSProto.Proto_GoodsItem>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        


	}
}
