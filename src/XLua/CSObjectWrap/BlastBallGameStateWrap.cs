/*
 * Exposes the BlastBallGameState enum to Lua through xLua. __Register builds an object metatable
 * with no members, then a class table that holds the five named values and a __CastFrom converter.
 * Lua scripts can read constants such as BlastBallGameState.Pause from that table, or pass a
 * number or a name string to __CastFrom and get the enum value pushed back through the translator
 * found for L. The object side is bracketed by Begin/EndObjectRegister and must be complete before
 * the class side is bracketed by Begin/EndClassRegister.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class BlastBallGameStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every count here is zero and EndObjectRegister receives null for every slot, so enum
            // values seen from Lua carry no instance methods, getters or setters.
            Utils.BeginObjectRegister(typeof(BlastBallGameState), L, translator, 0, 0, 0, 0);
            
			
			
			Utils.EndObjectRegister(typeof(BlastBallGameState), L, translator, null, null, 
			    null, null, null);

            // The 6 matches the entries registered before EndClassRegister: five constants plus
            // __CastFrom.
            Utils.BeginClassRegister(typeof(BlastBallGameState), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ToStart", BlastBallGameState.ToStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Processing", BlastBallGameState.Processing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Pause", BlastBallGameState.Pause);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Succ", BlastBallGameState.Succ);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fail", BlastBallGameState.Fail);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
			
            Utils.EndClassRegister(typeof(BlastBallGameState), L, translator);
        }

        /// <summary>
        /// Reads argument 1 and leaves one converted value on the Lua stack, returning 1 as the
        /// result count; any input it cannot convert raises a Lua error through luaL_error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // A number is cast straight to the enum with no range check, so an integer that names
            // no member, such as 99, still converts.
            if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushBlastBallGameState(L, (BlastBallGameState)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Each member name is compared in turn, and the first match pushes its value and
                // returns.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ToStart"))
                {
                    translator.PushBlastBallGameState(L, BlastBallGameState.ToStart);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Processing"))
                {
                    translator.PushBlastBallGameState(L, BlastBallGameState.Processing);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Pause"))
                {
                    translator.PushBlastBallGameState(L, BlastBallGameState.Pause);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Succ"))
                {
                    translator.PushBlastBallGameState(L, BlastBallGameState.Succ);
                    return 1;
                }
                if(LuaAPI.xlua_is_eq_str(L, 1, "Fail"))
                {
                    translator.PushBlastBallGameState(L, BlastBallGameState.Fail);
                    return 1;
                }
                // Reached by a string that equals none of the five names.
                return LuaAPI.luaL_error(L, "invalid string for BlastBallGameState!");
                
            }

            // Any other argument type, such as nil, a table or a boolean, ends here, and the
            // message appends the numeric LuaTypes code of argument 1.
            return LuaAPI.luaL_error(L, "invalid lua type for BlastBallGameState! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
        }
    }
    
}
