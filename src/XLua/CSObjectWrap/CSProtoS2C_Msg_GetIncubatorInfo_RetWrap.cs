/*
 * Exposes CSProto.S2C_Msg_GetIncubatorInfo_Ret to Lua through xLua, with a getter and a setter for
 * each of six fields. __Register installs them together with a class-level constructor. Each
 * callback takes its target object from stack slot 1. Each field type takes its own conversion:
 * booleans and strings use the plain Lua push and read calls, index and Lv go through integer
 * calls, ClickCount goes through Lua numbers with a float cast, and the nullable EggGid goes
 * through the translator's generic Push and Get. Every callback catches C# exceptions and turns
 * them into Lua errors with the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using UnityEngine;
using XLua;
using CSProto;

namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_GetIncubatorInfo_RetWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.S2C_Msg_GetIncubatorInfo_Ret);
			// Declares no metamethods, no methods, six getters and six setters, one for each field
			// registered below. A field added here needs both a RegisterFunc line and a matching
			// callback.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 6, 6, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrorMsg", _g_get_ErrorMsg);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "index", _g_get_index);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Lv", _g_get_Lv);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "EggGid", _g_get_EggGid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ClickCount", _g_get_ClickCount);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrorMsg", _s_set_ErrorMsg);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "index", _s_set_index);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Lv", _s_set_Lv);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "EggGid", _s_set_EggGid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ClickCount", _s_set_ClickCount);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Calling the class from Lua reaches __CreateInstance; there are no static getters or
			// setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		/// <summary>
		/// The attribute lets this static method be passed to native Lua as a callback under AOT
		/// compilation.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    int gen_param_count = LuaAPI.lua_gettop(luaS);
            
                // Only a call with no constructor arguments is accepted, which leaves just the
                // class table in slot 1. A call such as Ret(5) has a count of two and ends in the
                // invalid-arguments error.
                if(gen_param_count == 1)
                {
					CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_ret = new CSProto.S2C_Msg_GetIncubatorInfo_Ret();
					translator.Push(luaS, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // The exception's text, including its message, is handed to Lua as the error.
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(luaS, "invalid arguments to CSProto.S2C_Msg_GetIncubatorInfo_Ret constructor!");
        }
        
		
        
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    // The cast fails if slot 1 holds another type, and a nil target fails on the field
			    // read. Both are reported through the catch below.
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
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
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                LuaAPI.lua_pushstring(luaS, gen_to_be_invoked.ErrorMsg);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_index(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // index is pushed as a Lua integer, not as a floating-point number.
                LuaAPI.xlua_pushinteger(luaS, gen_to_be_invoked.index);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Lv(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                LuaAPI.xlua_pushinteger(luaS, gen_to_be_invoked.Lv);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_EggGid(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // EggGid is a nullable int, so it goes through the translator's generic PushAny
                // rather than a direct integer push.
                translator.PushAny(luaS, gen_to_be_invoked.EggGid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ClickCount(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // ClickCount is widened from float to a Lua double. A stored 0.1f therefore reads
                // back in Lua as 0.10000000149011612, not 0.1.
                LuaAPI.lua_pushnumber(luaS, gen_to_be_invoked.ClickCount);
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
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // Any Lua value other than nil and false becomes true here, including 0 and the
                // empty string.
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
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // A Lua number in slot 2 is turned into its text form by Lua's string coercion
                // before it is stored.
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_index(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // Slot 2 is read through xLua's integer conversion and stored directly into index.
                gen_to_be_invoked.index = LuaAPI.xlua_tointeger(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Lv(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                gen_to_be_invoked.Lv = LuaAPI.xlua_tointeger(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_EggGid(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // The translator fills a nullable int from slot 2, which lets the field be set to
                // either a number or no value.
                int? gen_value;
                translator.Get(luaS, 2, out gen_value);
                gen_to_be_invoked.EggGid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ClickCount(RealStatePtr luaS)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(luaS);
			    CSProto.S2C_Msg_GetIncubatorInfo_Ret gen_to_be_invoked = (CSProto.S2C_Msg_GetIncubatorInfo_Ret)translator.FastGetCSObj(luaS, 1);
                // The Lua double is narrowed to float. Assigning 1/3 from Lua stores 0.33333334,
                // and a later read pushes that narrowed value back, not the original double.
                gen_to_be_invoked.ClickCount = (float)LuaAPI.lua_tonumber(luaS, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(luaS, "c# exception:" + gen_e);
            }
            // No values are pushed back to Lua.
            return 0;
        }
        
		
		
		
		
    }
}
