/*
 * Registers the MapTTSelectType enum with a Lua state: members A and B plus a __CastFrom converter
 * are added to its class table, and __CastFrom maps a number, "A" or "B" to the enum.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class MapTTSelectTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MapTTSelectType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(MapTTSelectType), L, translator, null, null, null, null, null);
			// 3 covers A, B and __CastFrom registered below.
			Utils.BeginClassRegister(typeof(MapTTSelectType), L, null, 3, 0, 0);
				// Constants and the function share stack offset -4, which stays valid only until
				// EndClassRegister.
				Utils.RegisterObject(L, translator, -4, "A", MapTTSelectType.A);
				Utils.RegisterObject(L, translator, -4, "B", MapTTSelectType.B);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(MapTTSelectType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The branch is chosen by the Lua type of argument 1: number, string, or anything
		    // else.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No check against the declared members is made; the integer is cast as is.
                translator.PushMapTTSelectType(L, (MapTTSelectType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "A"))
                {
                    translator.PushMapTTSelectType(L, MapTTSelectType.A);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "B"))
                {
                    translator.PushMapTTSelectType(L, MapTTSelectType.B);
                }
                else
                {
                    // A string other than "A" or "B" raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for MapTTSelectType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for MapTTSelectType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
		
		
	}
}
