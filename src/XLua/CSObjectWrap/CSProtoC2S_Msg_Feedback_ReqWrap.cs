/*
 * Gives Lua access to CSProto.C2S_Msg_Feedback_Req, a message with four string fields: title,
 * content, contactType and contact. __Register puts a getter and a setter for each field into the
 * object tables. It then registers __CreateInstance so Lua can build a fresh instance by calling
 * the class. Getters push a field as a Lua string and setters read slot 2 with lua_tostring, so
 * strings pass both ways without any other conversion. Each accessor wraps its work in try/catch
 * and turns a C# exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoC2S_Msg_Feedback_ReqWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CSProto.C2S_Msg_Feedback_Req);
			// The counts 4 and 4 match the four getter and four setter registrations below; both
			// must be kept in step if a field is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4);
			
			
            
			// The registered names are the Lua-side keys, so req.title in Lua reaches _g_get_title
			// and the case of each key has to match.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "title", _g_get_title);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "content", _g_get_content);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "contactType", _g_get_contactType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "contact", _g_get_contact);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "title", _s_set_title);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "content", _s_set_content);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "contactType", _s_set_contactType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "contact", _s_set_contact);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Construction is the only class-level entry; no static getters or setters are
		    // registered for this type.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// xLua invokes this when Lua calls the class table; that table sits in slot 1, so a call
        /// with no user arguments has argc 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int argc = LuaAPI.lua_gettop(L);
                
                // Only the parameterless form is supported: T() builds an instance, while T("x")
                // has argc 2 and ends in the invalid-arguments error.
                if(argc == 1)
                {
					
					
					CSProto.C2S_Msg_Feedback_Req gen_ret = new CSProto.C2S_Msg_Feedback_Req();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Wraps any exception from construction or from pushing the instance, so the
                // failure surfaces in Lua with the C# message text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.C2S_Msg_Feedback_Req constructor!");
            
        }
        
        
        
        
        
        
        /// <summary>
        /// Fetches the object from slot 1, pushes its title as a string and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_title(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                // A cast failure or an exception here is caught below and raised in Lua instead of
                // being returned.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.title);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Same pattern as the title getter, but it pushes content.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_content(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.content);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes contactType as a Lua string; like the other getters it leaves exactly one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_contactType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.contactType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes contact as a Lua string; this field and contactType are stored separately.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_contact(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.contact);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// For req.title = "hi", slot 1 holds req and slot 2 holds "hi"; the string is converted
        /// with lua_tostring and stored, and 0 is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_title(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted without a type check in this method, so what arrives depends
                // on lua_tostring.
                gen_to_be_invoked.title = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores slot 2 into content and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_content(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.content = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the string from slot 2 into contactType; an exception is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_contactType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.contactType = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Stores the string from slot 2 into contact, following the same slot layout as the other
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_contact(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                CSProto.C2S_Msg_Feedback_Req gen_to_be_invoked = (CSProto.C2S_Msg_Feedback_Req)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.contact = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
