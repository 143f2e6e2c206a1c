/*
 * Binds CSProto.S2C_Msg_ReadFriendPlot_Ret to Lua through xLua, so Lua scripts can create the
 * object and get or set its bSucc, ErrorMsg, PlotIndex and Type fields. __Register first builds
 * the per-object getter and setter tables, then registers the class with __CreateInstance as its
 * constructor. At call time, each callback resolves the ObjectTranslator for the Lua state, casts
 * stack slot 1 to the message type, and either pushes one field value or stores the value found in
 * slot 2. Booleans, strings and integers use direct Lua API conversions, while the Type enum
 * relies on the translator. Exceptions never cross into Lua unhandled; they are reported as Lua
 * errors.
 */
#pragma warning disable 219

using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_ReadFriendPlot_RetWrap
    {
		
		public CSProtoS2C_Msg_ReadFriendPlot_RetWrap()
		{
		}
		
		/// <summary>
		/// Object registration has to be complete before class registration begins. Moving a
		/// RegisterFunc call after EndObjectRegister would detach it from the getter and setter
		/// tables at -2 and -1.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_ReadFriendPlot_Ret);
            // The two 4s are the getter and setter counts, matching the four fields registered in
            // each table below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4, -1);
            
			// Every field name appears in both tables, so one name serves both reads and writes
			// from Lua.
			Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
			Utils.RegisterFunc(L, -2, "PlotIndex", _g_get_PlotIndex);
			Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
            
			Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
			Utils.RegisterFunc(L, -1, "PlotIndex", _s_set_PlotIndex);
			Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance is passed here as the constructor callback for the type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
		}
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack of exactly one value builds a fresh instance. With two or more values,
				// this block is skipped and the call ends in the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_ReadFriendPlot_Ret gen_ret = new CSProto.S2C_Msg_ReadFriendPlot_Ret();
					// The translator wraps the new object for Lua, and the single pushed value is
					// the constructor's result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // This error is reached only when the argument count check fails, not when
            // construction throws.
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_ReadFriendPlot_Ret constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A wrong or missing object in slot 1 makes the cast or the field access throw,
                // which surfaces in Lua as a "c# exception:" error.
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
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
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PlotIndex(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                // PlotIndex is pushed as a Lua integer, unlike the enum Type, which goes through
                // the translator.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.PlotIndex);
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
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Type);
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
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                // Only nil and false become false; every other Lua value, including 0, stores
                // true.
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
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                // Numbers are accepted and stored as their string form, for example 3 becomes "3".
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PlotIndex(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 directly as an integer, without the translator
                // conversion used for Type.
                gen_to_be_invoked.PlotIndex = LuaAPI.xlua_tointeger(L, 2);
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
                CSProto.S2C_Msg_ReadFriendPlot_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.FastGetCSObj(L, 1);
                // If slot 2 cannot be converted to CSProto.Proto_FriendType and Get throws, the
                // assignment is skipped and the error is raised in Lua.
                CSProto.Proto_FriendType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // No value is returned to Lua after a field store.
            return 0;
        }
        
		
		
		
		
    }
}
