/*
 * Exposes the ResPattern enum to Lua. __Register stores EditorRes and AB in the class table beside
 * a __CastFrom function. __CastFrom turns a Lua integer or one of those two names into a
 * ResPattern and returns it as a single value.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ResPatternWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public ResPatternWrap()
        {
		}
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ResPattern);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 3 equals the two values plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 3, 0, 0);
            
			
            
			
            
			Utils.RegisterObject(L, translator, -4, "EditorRes", ResPattern.EditorRes);
            
			Utils.RegisterObject(L, translator, -4, "AB", ResPattern.AB);
            
            
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
		}
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without a range check, so any number yields a ResPattern.
				translator.PushResPattern(L, (ResPattern)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the exact strings "EditorRes" and "AB" are recognised, tested in that
                // order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "EditorRes")) {
                    translator.PushResPattern(L, ResPattern.EditorRes);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AB")) {
                    translator.PushResPattern(L, ResPattern.AB);
                }
				else
				{
					// Any other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for ResPattern!");
				}
            }
            else
            {
				// Types other than number or string, such as nil or table, raise a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for ResPattern! Expect number or string, got + " + lua_type);
            }
			
			// One value is pushed for the caller.
			return 1;
        }
	}
}
