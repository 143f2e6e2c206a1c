/*
 * Exposes CSProto.S2C_Msg_OpenOtherActivity_Ret to Lua through xLua. __Register fills a getter
 * table and a setter table for the bSucc and ErrorMsg fields, then registers __CreateInstance as
 * the type's constructor. Each callback finds the ObjectTranslator for its Lua state and takes the
 * target object from stack slot 1; a setter also reads the new value from slot 2. Any C# exception
 * raised inside a callback is turned into a Lua error that carries the exception text, so Lua code
 * sees failures as ordinary errors.
 */
#pragma warning disable 219

using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_OpenOtherActivity_RetWrap
    {
		
		public CSProtoS2C_Msg_OpenOtherActivity_RetWrap()
		{
		}
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_OpenOtherActivity_Ret);
            // The two 2s are the getter and setter counts and match the two RegisterFunc calls
            // made into each table below. Adding a field means raising both counts and registering
            // both of its callbacks.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            
			// Getters go into the table at stack index -2 and setters into the one at -1. These
			// calls therefore depend on the stack layout that BeginObjectRegister leaves, and they
			// must come before EndObjectRegister.
			Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
            
			Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Class registration follows object registration and installs __CreateInstance as the
            // constructor.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
		}
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a stack holding exactly one value builds an instance. Any other count skips
				// this block and ends in the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_OpenOtherActivity_Ret gen_ret = new CSProto.S2C_Msg_OpenOtherActivity_Ret();
					// The object is handed to Lua through the translator, and returning 1 reports
					// the one result left on the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_OpenOtherActivity_Ret constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the object being read. If it holds a value of another type, the
                // cast throws, and the catch turns that into a Lua error.
                CSProto.S2C_Msg_OpenOtherActivity_Ret gen_to_be_invoked = (CSProto.S2C_Msg_OpenOtherActivity_Ret)translator.FastGetCSObj(L, 1);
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
                CSProto.S2C_Msg_OpenOtherActivity_Ret gen_to_be_invoked = (CSProto.S2C_Msg_OpenOtherActivity_Ret)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrorMsg);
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
                CSProto.S2C_Msg_OpenOtherActivity_Ret gen_to_be_invoked = (CSProto.S2C_Msg_OpenOtherActivity_Ret)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // assigning 0 from Lua stores true.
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
                CSProto.S2C_Msg_OpenOtherActivity_Ret gen_to_be_invoked = (CSProto.S2C_Msg_OpenOtherActivity_Ret)translator.FastGetCSObj(L, 1);
                // lua_tostring turns a Lua number into its string form, so assigning 42 stores
                // "42".
                gen_to_be_invoked.ErrorMsg = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing back, so they report zero results.
            return 0;
        }
        
		
		
		
		
    }
}
