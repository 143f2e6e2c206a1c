/*
 * Exposes MinMaxRangeAttribute to Lua scripts through xLua. __Register builds the instance
 * metatable, whose getters and setters reach the minLimit and maxLimit fields, and a class table
 * whose constructor is __CreateInstance. Each callback finds the ObjectTranslator for the Lua
 * state, reads its arguments from the Lua stack and returns how many values it pushed. Any C#
 * exception becomes a Lua error that carries the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MinMaxRangeAttributeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MinMaxRangeAttribute);
            // The two 2 arguments match the two getters and two setters registered below, so
            // adding or removing a field registration means changing these counts as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "minLimit", _g_get_minLimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "maxLimit", _g_get_maxLimit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "minLimit", _s_set_minLimit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "maxLimit", _s_set_maxLimit);
            
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // A Lua call such as MinMaxRangeAttribute(0, 10) arrives with the class table at
                // index 1, so the top is 3 and the bounds sit at indices 2 and 3. Any other
                // argument count, or a bound that is not a Lua number, skips this branch and
                // reaches the argument error at the end.
                if(LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    // lua_tonumber returns a double, so each bound is narrowed to float and may
                    // lose precision.
                    float min = (float)LuaAPI.lua_tonumber(L, 2);
                    float max = (float)LuaAPI.lua_tonumber(L, 3);
                    MinMaxRangeAttribute gen_ret = new MinMaxRangeAttribute(min, max);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Only reached when the argument count or the argument types did not match the single
            // supported signature.
            return LuaAPI.luaL_error(L, "invalid arguments to MinMaxRangeAttribute constructor!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_minLimit(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 holds the instance being read. If it is not a MinMaxRangeAttribute, the
                // cast throws and the catch turns that into a Lua error.
                MinMaxRangeAttribute gen_to_be_invoked = (MinMaxRangeAttribute)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // The float field is widened to a Lua number, and the single pushed value is
                    // reported by returning 1.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.minLimit);
                    return 1;
                }
                
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_maxLimit(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MinMaxRangeAttribute gen_to_be_invoked = (MinMaxRangeAttribute)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.maxLimit);
                    return 1;
                }
                
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_minLimit(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MinMaxRangeAttribute gen_to_be_invoked = (MinMaxRangeAttribute)translator.FastGetCSObj(L, 1);
                float gen_value;
                
                {
                    // For a setter, index 1 holds the instance and index 2 holds the assigned
                    // value. A value Lua cannot convert to a number reads as 0 here rather than
                    // raising an error.
                    gen_value = (float)LuaAPI.lua_tonumber(L, 2);
                    gen_to_be_invoked.minLimit = gen_value;
                }
                
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // A setter leaves nothing on the stack, so it returns 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_maxLimit(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MinMaxRangeAttribute gen_to_be_invoked = (MinMaxRangeAttribute)translator.FastGetCSObj(L, 1);
                float gen_value;
                
                {
                    gen_value = (float)LuaAPI.lua_tonumber(L, 2);
                    gen_to_be_invoked.maxLimit = gen_value;
                }
                
                
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        
    }
}
