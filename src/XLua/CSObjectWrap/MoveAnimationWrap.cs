/*
 * Binds MoveAnimation for Lua: a constructor that takes no arguments, the methods MoveToDefault
 * and MoveToTarget, and read-write access to the duration and targetPos fields. Both methods share
 * one dispatch rule. A boolean in slot 2 is passed through, no argument means false is used, and
 * anything else is rejected with an invalid-arguments error. duration crosses as a Lua number
 * narrowed to float, while targetPos crosses as a Vector2 through the translator's dedicated push
 * and get routines.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class MoveAnimationWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MoveAnimation);
			// The counts are 0 metamethods, 2 methods, 2 getters and 2 setters, one per
			// RegisterFunc call below.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 2);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToDefault", _m_MoveToDefault);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToTarget", _m_MoveToTarget);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "duration", _g_get_duration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "targetPos", _g_get_targetPos);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "duration", _s_set_duration);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "targetPos", _s_set_targetPos);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			Utils.EndClassRegister(type, L, translator);
        }

        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For a constructor call with no arguments, the class table is the only stack
                // value, so a top of 1 is the only form accepted.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MoveAnimation gen_ret = new MoveAnimation();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MoveAnimation constructor!");
            
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MoveToDefault(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
            
            
            
            
            
            // The stack top counts the receiver too, so 1 means MoveToDefault() and 2 means one
            // user argument.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            // Slot 2 must hold a real boolean. obj:MoveToDefault(true) gives a count of 2 and
            // passes true. obj:MoveToDefault(1) also has a count of 2, but the value is a number,
            // so it matches neither branch and ends at the error below.
            if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
            {
                bool _speedTime = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.MoveToDefault( _speedTime );
                
                
                
                return 0;
            }
            if(gen_param_count == 1) 
            {
                // A bare call behaves as MoveToDefault(false), because the wrapper supplies false
                // explicitly.
                gen_to_be_invoked.MoveToDefault( false );
                return 0;
            }
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other argument count or type, such as three arguments, or an
            // explicit nil in slot 2, which is not LUA_TBOOLEAN.
            return LuaAPI.luaL_error(L, "invalid arguments to MoveAnimation.MoveToDefault!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MoveToTarget(RealStatePtr L)
        {
		    try {
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
            
            
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            // The rule from MoveToDefault applies here: only an explicit boolean is accepted in
            // slot 2. Truthy values that are not booleans are refused instead of being converted.
            if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN) 
            {
                bool _speedTime = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.MoveToTarget( _speedTime );
                
                
                
                return 0;
            }
            if(gen_param_count == 1) 
            {
                gen_to_be_invoked.MoveToTarget( false );
                return 0;
            }
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MoveAnimation.MoveToTarget!");
        }
        
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_duration(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
                // The float is widened without loss to the double that lua_pushnumber takes.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.duration);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_targetPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
                // Vector2 goes through the translator's dedicated Vector2 push, not the general
                // Push used for object references elsewhere.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.targetPos);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_duration(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
                // lua_tonumber returns a double, which is narrowed to float here. A numeric string
                // such as "1.5" converts to 1.5, and other values that are not numbers read as 0
                // under the standard Lua API rule.
                gen_to_be_invoked.duration = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_targetPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MoveAnimation gen_to_be_invoked = (MoveAnimation)translator.FastGetCSObj(L, 1);
                Vector2 gen_value;
                // The Vector2 is read into a local before it is assigned, so if the read throws,
                // targetPos is left unchanged.
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.targetPos = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
