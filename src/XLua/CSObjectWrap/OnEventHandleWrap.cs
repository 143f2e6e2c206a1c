/*
 * Exposes the C# type OnEventHandle to Lua through xLua by registering wrapper functions.
 * __Register is called with a Lua state and fills two tables: the instance side (seven methods and
 * eight read-only field getters) and the class side (a constructor plus the static SetAllParam,
 * GetParams and SetParam). Every wrapper follows the same pattern: it finds the ObjectTranslator
 * for the state, reads its arguments from the Lua stack, calls the C# member, pushes any result,
 * and returns how many values it left for Lua. Any C# exception is turned into a Lua error
 * carrying the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class OnEventHandleWrap
    {
        /// <summary>
        /// Builds the Lua-side metadata for OnEventHandle. Each Begin call must be paired with its
        /// End call before the next Begin, because the tables being filled sit on the Lua stack
        /// between those calls.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator bound to this Lua state converts values between Lua and C# for the
            // whole registration.
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(OnEventHandle);
			// The numbers are the counts for the instance tables: 0 metamethods, 7 methods, 8
			// getters and 0 setters, matching the RegisterFunc calls below. If you add or remove
			// an instance method or getter, update these counts to match.
			Utils.BeginObjectRegister(type, L, __translator, 0, 7, 8, 0, -1);
			
			
			// Instance methods take the C# object as their first Lua argument, so in Lua they are
			// called with colon syntax, for example handle:GetEventName(t).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEventName", _m_GetEventName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanEventAnimation", _m_CanEventAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanEventHandle", _m_CanEventHandle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEventAnimation", _m_SetEventAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEventType", _m_SetEventType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddEventType", _m_AddEventType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveEventType", _m_RemoveEventType);
			
			
			// Only getters are registered for these fields and no setter for any of them, so Lua
			// can read bCanClick through handleType but has no wrapper to write them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanClick", _g_get_bCanClick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanPress", _g_get_bCanPress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDrag", _g_get_bCanDrag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragOver", _g_get_bCanDragOver);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragOut", _g_get_bCanDragOut);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragStart", _g_get_bCanDragStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanHover", _g_get_bCanHover);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "handleType", _g_get_handleType);
            
			// No custom metamethods or fallback indexers are supplied, so lookups use only the
			// tables filled above.
			Utils.EndObjectRegister(type, L, __translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor called from Lua, and 4 is the size passed
		    // for the class table that receives the static functions registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			// Static members are registered under CLS_IDX, so Lua calls them on the class with dot
			// syntax and without an instance, for example OnEventHandle.SetParam(...).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetAllParam", _m_SetAllParam_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetParams", _m_GetParams_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetParam", _m_SetParam_xlua_st_);
			
			
            // Closes the class registration opened by BeginClassRegister and must run after all
            // CLS_IDX registrations.
            Utils.EndClassRegister(type, L, __translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a stack holding exactly one value is accepted, so a call from Lua that
				// passes any constructor arguments skips this branch and reaches the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					OnEventHandle __cl_gen_ret = new OnEventHandle();
					__translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error in the calling script, carrying the full exception
				// text, including its stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to OnEventHandle constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetEventName(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // Index 1 holds the receiver. If it is not an OnEventHandle, the cast throws,
                    // and the catch turns that into a Lua error instead of letting it escape into
                    // native code.
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventHandleType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                        var __cl_gen_ret = __cl_gen_to_be_invoked.GetEventName( __cl_gen_arg1 );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    // Returning 1 tells Lua that one result, the pushed string, is on top of the
                    // stack.
                    return 1;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CanEventAnimation(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventAniamtionType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                        var __cl_gen_ret = __cl_gen_to_be_invoked.CanEventAnimation( __cl_gen_arg1 );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CanEventHandle(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventHandleType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                        var __cl_gen_ret = __cl_gen_to_be_invoked.CanEventHandle( __cl_gen_arg1 );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetEventAnimation(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventAniamtionType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                    __cl_gen_to_be_invoked.SetEventAnimation( __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetEventType(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    // No type check is made before reading, so whatever xlua_tointeger yields for
                    // a non-number argument is passed on unchanged.
                    int __cl_gen_arg1 = LuaAPI.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.SetEventType( __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_AddEventType(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventHandleType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                    __cl_gen_to_be_invoked.AddEventType( __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RemoveEventType(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                    EventHandleType __cl_gen_arg1;translator.Get(L, 2, out __cl_gen_arg1);
                    
                    __cl_gen_to_be_invoked.RemoveEventType( __cl_gen_arg1 );
                    
                    
                    
                    return 0;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetAllParam_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // The string overload is tried first and also takes nil, so SetAllParam(nil, ...)
                // calls the string version with a null string instead of falling through to the
                // Transform check.
                if(__gen_param_count >= 1 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING))
                {
                    // Only the first extra argument is examined. LUA_TNONE means no extra
                    // arguments, so SetAllParam("k") is accepted with an empty params array.
                    if(LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNONE || translator.Assignable<System.Object>(L, 2))
                    {
                        string __cl_gen_arg1 = LuaAPI.lua_tostring(L, 1);
                        // GetParams collects stack slots 2 through the top. For example,
                        // SetAllParam("k", 1, "x") gives the array {1, "x"}, and the string result
                        // is pushed back with a count of 1.
                        System.Object[] __cl_gen_arg2 = translator.GetParams<System.Object>(L, 2);
                        
                            var __cl_gen_ret = OnEventHandle.SetAllParam( __cl_gen_arg1, __cl_gen_arg2 );
                            LuaAPI.lua_pushstring(L, __cl_gen_ret);
                        
                        
                        
                        return 1;
                    }
                }
                // The second overload applies when argument 1 is a Transform. This version returns
                // nothing, so the wrapper returns 0 and the Lua call gives back no values.
                if(__gen_param_count >= 1 && translator.Assignable<UnityEngine.Transform>(L, 1))
                {
                    if(LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNONE || translator.Assignable<System.Object>(L, 2))
                    {
                        UnityEngine.Transform gen_param_0 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                        System.Object[] __cl_gen_arg2 = translator.GetParams<System.Object>(L, 2);
                        
                        OnEventHandle.SetAllParam( gen_param_0, __cl_gen_arg2 );
                        
                        
                        
                        return 0;
                    }
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when neither overload matches, for example when called with no arguments or
            // with a number as the first argument.
            return LuaAPI.luaL_error(L, "invalid arguments to OnEventHandle.SetAllParam!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetParams_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No argument check is made here: argument 1 is read with lua_tostring, and
                // argument 2 must convert to List<string>, or the cast throws and becomes a Lua
                // error.
                string __cl_gen_arg1 = LuaAPI.lua_tostring(L, 1);
                    System.Collections.Generic.List<string> __cl_gen_arg2 = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    
                        OnEventHandle.GetParams( __cl_gen_arg1, ref __cl_gen_arg2 );
                        // Because Lua cannot receive ref parameters directly, the updated list is
                        // returned as the value, so callers should use the return value rather
                        // than rely on their own list being modified.
                        translator.Push(L, __cl_gen_arg2);
                    
                    
                    
                    return 1;
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetParam_xlua_st_(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                int __gen_param_count = LuaAPI.lua_gettop(L);
                // An exact count of 3 is required, so SetParam("k", 1) or a call with a fourth
                // argument matches neither branch and ends in the invalid-arguments error.
                if(__gen_param_count == 3 && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING) && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Object>(L, 3))
                {
                    string __cl_gen_arg1 = LuaAPI.lua_tostring(L, 1);
                    // Argument 2 must already be a Lua number, checked above, before it is read as
                    // an int index.
                    int __cl_gen_arg2 = LuaAPI.xlua_tointeger(L, 2);
                    System.Object __cl_gen_arg3 = translator.GetObject(L, 3, typeof(System.Object));
                    
                        var __cl_gen_ret = OnEventHandle.SetParam( __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                        // The string overload returns a string. For example,
                        // OnEventHandle.SetParam("k", 2, obj) pushes that string and returns 1.
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                // The Transform overload is checked second, so a nil first argument always goes to
                // the string overload above.
                if(__gen_param_count == 3&& translator.Assignable<UnityEngine.Transform>(L, 1) && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<System.Object>(L, 3))
                {
                    UnityEngine.Transform __cl_gen_arg1 = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                    int __cl_gen_arg2 = LuaAPI.xlua_tointeger(L, 2);
                    System.Object __cl_gen_arg3 = translator.GetObject(L, 3, typeof(System.Object));
                    
                    // This overload has no return value, so the wrapper pushes nothing and returns
                    // 0.
                    OnEventHandle.SetParam( __cl_gen_arg1, __cl_gen_arg2, __cl_gen_arg3 );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to OnEventHandle.SetParam!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanClick(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanClick);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // The count of 1 is returned after the try block. It is reached only when the push
            // succeeded, because the catch path raises a Lua error first.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanPress(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanPress);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanDrag(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanDrag);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanDragOver(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanDragOver);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanDragOut(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanDragOut);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanDragStart(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanDragStart);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bCanHover(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, __cl_gen_to_be_invoked.bCanHover);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_handleType(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    OnEventHandle __cl_gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, __cl_gen_to_be_invoked.handleType);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        
    }
}
