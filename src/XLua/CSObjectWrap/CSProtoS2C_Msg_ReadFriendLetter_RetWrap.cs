/*
 * Makes CSProto.S2C_Msg_ReadFriendLetter_Ret readable and writable from Lua via xLua. __Register
 * fills a getter table and a setter table with one callback each for bSucc, ErrorMsg and Type, and
 * then registers __CreateInstance so that Lua can build a default instance. Every callback looks
 * up the ObjectTranslator for its Lua state and reads the target object from stack slot 1; setters
 * also read the new value from slot 2. bSucc and ErrorMsg cross as plain Lua booleans and strings,
 * while the enum-typed Type goes through the translator's own Push and Get. C# exceptions come
 * back to Lua as errors carrying the exception text.
 */
#pragma warning disable 219

using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class CSProtoS2C_Msg_ReadFriendLetter_RetWrap
    {
		
		public CSProtoS2C_Msg_ReadFriendLetter_RetWrap()
		{
		}
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CSProto.S2C_Msg_ReadFriendLetter_Ret);
            // The two 3s are the getter and setter counts. They must equal the three RegisterFunc
            // calls made into each table below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);
            
			// Each field name is registered in both tables. Reading obj.Type from Lua therefore
			// reaches the getter at stack index -2, and assigning to it reaches the setter at -1.
			Utils.RegisterFunc(L, -2, "bSucc", _g_get_bSucc);
			Utils.RegisterFunc(L, -2, "ErrorMsg", _g_get_ErrorMsg);
			Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
            
			Utils.RegisterFunc(L, -1, "bSucc", _s_set_bSucc);
			Utils.RegisterFunc(L, -1, "ErrorMsg", _s_set_ErrorMsg);
			Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // This runs after EndObjectRegister and makes __CreateInstance the constructor for the
            // type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
		}
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Any argument count other than one falls past this block to the invalid-arguments
				// error. The object is built with default field values, which Lua then fills
				// through the setters.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.S2C_Msg_ReadFriendLetter_Ret gen_ret = new CSProto.S2C_Msg_ReadFriendLetter_Ret();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				// A constructor exception reaches Lua as an error whose message is "c# exception:"
				// followed by the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.S2C_Msg_ReadFriendLetter_Ret constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bSucc(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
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
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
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
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
                // Type is an enum, so it is pushed through the translator rather than with the
                // primitive pushes the other two getters use.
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
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies here: nil and false store false, while 0 or an empty
                // string store true.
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
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
                // A Lua number assigned here is stored in its string form, so 7 becomes "7".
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
                CSProto.S2C_Msg_ReadFriendLetter_Ret gen_to_be_invoked = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 to CSProto.Proto_FriendType. If the conversion
                // throws, the catch raises a Lua error and Type keeps its old value, because the
                // assignment never runs.
                CSProto.Proto_FriendType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack for Lua, hence zero results.
            return 0;
        }
        
		
		
		
		
    }
}
