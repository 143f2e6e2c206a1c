/*
 * Exposes MySMSSDK to Lua through xLua. The exposed members are four static functions, a static
 * OnComplete delegate property, and the instance methods onComplete and onError. __Register must
 * run against a Lua state before any of these can be reached from Lua. It fills the instance table
 * with the two instance methods and the class table with the static functions and the OnComplete
 * getter and setter. Each wrapper reads its arguments from the Lua stack, calls into MySMSSDK,
 * pushes any result and returns how many values it pushed, while any C# exception becomes a Lua
 * error carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    public class MySMSSDKWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MySMSSDK);
			// The numbers mirror the registrations that follow (no metamethods, two methods, no
			// getters, no setters), so keep them in step with the RegisterFunc calls when members
			// change.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onComplete", _m_onComplete);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onError", _m_onError);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Class-side registration: calling the class table from Lua goes to __CreateInstance,
            // and the last two numbers match the single static getter and single static setter for
            // OnComplete.
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 1, 1);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetSMSCode", _m_GetSMSCode_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ShowRegisterPage", _m_ShowRegisterPage_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "ShowVersion", _m_ShowVersion_xlua_st_);
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "OnComplete", _g_get_OnComplete);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "OnComplete", _s_set_OnComplete);
            
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// When Lua calls the class table, index 1 holds that table itself, so a stack depth of
		/// exactly 1 means no arguments were given. Only then is the parameterless constructor
		/// used; any other depth falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					MySMSSDK gen_ret = new MySMSSDK();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to MySMSSDK constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
		
		/// <summary>
		/// Static functions have no receiver on the stack; Init reads nothing and returns 0 because
		/// it pushes no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(RealStatePtr L)
        {
            try {
                
                
                
                    
                    {
                        MySMSSDK.Init(  );
                        
                        
                        
                        return 0;
                    }
                    
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads appKey, appSecret and phone from indices 1, 2 and 3 in that order, with no count
		/// or type check, so the order Lua passes them in alone decides which is which and any
		/// extra arguments are ignored.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSMSCode_xlua_st_(RealStatePtr L)
        {
            try {
            
            
            
            
                {
                    string appKey = LuaAPI.lua_tostring(L, 1);
                    string appSecret = LuaAPI.lua_tostring(L, 2);
                    string phone = LuaAPI.lua_tostring(L, 3);
                    
                    MySMSSDK.GetSMSCode( appKey, appSecret, phone );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowRegisterPage_xlua_st_(RealStatePtr L)
        {
            try {
                
                
                {
                    
                    MySMSSDK.ShowRegisterPage(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowVersion_xlua_st_(RealStatePtr L)
        {
            try {
                
                
                {
                    
                    MySMSSDK.ShowVersion(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Instance method: index 1 is the MySMSSDK receiver, as from a colon call in Lua. Index 2
        /// is converted to the int action, and index 3 is handed over as a plain object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onComplete(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MySMSSDK gen_to_be_invoked = (MySMSSDK)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int action = LuaAPI.xlua_tointeger(L, 2);
                    object data = translator.GetObject(L, 3, typeof(object));
                    
                    gen_to_be_invoked.onComplete( action, data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same stack layout as _m_onComplete (receiver, int action, object data) and
        /// forwards to onError instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_onError(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MySMSSDK gen_to_be_invoked = (MySMSSDK)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int action = LuaAPI.xlua_tointeger(L, 2);
                    object data = translator.GetObject(L, 3, typeof(object));
                    
                    gen_to_be_invoked.onError( action, data );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
		
        
		
        
		
        
		
        
		
        
		
		
		
		/// <summary>
		/// Static getter: pushes the current OnComplete delegate and returns 1. On an exception the
		/// catch returns the Lua error instead, so the final return is reached only on success.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnComplete(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, MySMSSDK.OnComplete);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Static setter: the new value is at index 1 because there is no receiver. It is converted
        /// to an Action&lt;bool, ActionType, string&gt;, so a Lua function assigned to
        /// MySMSSDK.OnComplete is invoked with those three values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnComplete(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MySMSSDK.OnComplete = translator.GetDelegate<System.Action<bool, cn.SMSSDK.Unity.ActionType, string>>(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
