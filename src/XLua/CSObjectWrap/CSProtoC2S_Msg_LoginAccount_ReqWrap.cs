/*
 * Makes CSProto.C2S_Msg_LoginAccount_Req usable from Lua, with a getter and a setter for Account,
 * Password, IMEI, PhoneType and ChannelId and a no-argument constructor. The first four fields
 * move as Lua strings and ChannelId as an integer. Each callback finds the ObjectTranslator for
 * the current state, takes the message from stack slot 1 and copies one value across. It turns any
 * C# exception into a Lua error that carries the exception text. Lua reaches these callbacks only
 * after __Register has run for that state.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    public class CSProtoC2S_Msg_LoginAccount_ReqWrap 
    {
	
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.C2S_Msg_LoginAccount_Req);
			// Five getters and five setters, with no metamethods or methods; these counts must
			// stay equal to the RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5);
			
			// Each field name goes once into the getter table and once into the setter table.
			// Reading obj.Account runs _g_get_Account, and obj.Account = v runs _s_set_Account.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Account", _g_get_Account);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Password", _g_get_Password);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IMEI", _g_get_IMEI);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhoneType", _g_get_PhoneType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ChannelId", _g_get_ChannelId);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Account", _s_set_Account);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Password", _s_set_Password);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IMEI", _s_set_IMEI);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhoneType", _s_set_PhoneType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ChannelId", _s_set_ChannelId);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Installs __CreateInstance as the handler for calling the class from Lua.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Accepts only the no-argument form: the called class fills slot 1, so a depth of 1 means
		/// nothing else was passed. The new object is pushed through the translator and returned as
		/// one result. A call such as Req(7) has depth 2 and reaches the error at the end instead.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					
					CSProto.C2S_Msg_LoginAccount_Req gen_ret = new CSProto.C2S_Msg_LoginAccount_Req();
					translator.Push(L, gen_ret);
                    
                    return 1;
				}
				
			} catch(Exception gen_e) {
				// Exceptions thrown while constructing or pushing go to Lua as an error with the
				// exception text after the prefix; they do not cross the native boundary.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_LoginAccount_Req constructor!");
            
        }
        
		
        
		
        
        
        
        
        /// <summary>
        /// Pushes the Account string. Returning 1 makes it the value Lua sees for obj.Account.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Account(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Account);
            } catch(Exception gen_e) {
                // luaL_error does not return normally, so the final return 1 is reached only on
                // success.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Password(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Password);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IMEI(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.IMEI);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PhoneType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PhoneType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Unlike the four string fields, ChannelId is pushed as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ChannelId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ChannelId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads slot 2 as a string. lua_tostring converts a Lua number to its string form, so
        /// obj.Account = 42 stores "42".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Account(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Account = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion as _s_set_Account, writing Password.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Password(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Password = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion, writing IMEI.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IMEI(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IMEI = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same conversion, writing PhoneType.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PhoneType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PhoneType = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// ChannelId is read from slot 2 with xlua_tointeger, not as a string. Returning 0 leaves
        /// no results for the assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ChannelId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    CSProto.C2S_Msg_LoginAccount_Req gen_to_be_invoked = (CSProto.C2S_Msg_LoginAccount_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ChannelId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
