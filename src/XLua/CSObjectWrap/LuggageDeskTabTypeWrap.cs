/*
 * Exposes the LuggageDeskTabType enum to Lua as a class table holding Luggage, Desk and a
 * __CastFrom function that turns a number or either name into the enum, raising a Lua error for
 * anything else.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class LuggageDeskTabTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LuggageDeskTabType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(LuggageDeskTabType), L, translator, null, null, null, null, null);
			// 3 is two constants plus __CastFrom.
			Utils.BeginClassRegister(typeof(LuggageDeskTabType), L, null, 3, 0, 0);
				Utils.RegisterObject(L, translator, -4, "Luggage", LuggageDeskTabType.Luggage);
				Utils.RegisterObject(L, translator, -4, "Desk", LuggageDeskTabType.Desk);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(LuggageDeskTabType), L, translator);
		}
		
		
		/// <summary>
		/// Lua calls this with the value to convert in slot 1 and gets the enum back as one result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted: 7 gives a LuggageDeskTabType of value 7 whether or not
                // a member has it.
                translator.PushLuggageDeskTabType(L, (LuggageDeskTabType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Luggage"))
                {
                    translator.PushLuggageDeskTabType(L, LuggageDeskTabType.Luggage);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Desk"))
                {
                    translator.PushLuggageDeskTabType(L, LuggageDeskTabType.Desk);
                }
                else
                {
                    // Only Luggage and Desk are recognised; other strings stop with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for LuggageDeskTabType!");
                }
            }
            else
            {
                // luaL_error does not return, so no enum value is pushed on either error path.
                return LuaAPI.luaL_error(L, "invalid lua type for LuggageDeskTabType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
		
		
	}
}
