/*
 * Exposes the SelectionType enum to Lua: __Register stores All, Lv1 to Lv4 and a __CastFrom
 * converter in the enum's class table, and __CastFrom maps a Lua number or one of those five names
 * to a SelectionType, raising a Lua error for anything else. The two methods share no state beyond
 * the translator found for the Lua state.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class SelectionTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SelectionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SelectionType), L, translator, null, null, null, null, null);
			// 6 equals the five constants plus __CastFrom.
			Utils.BeginClassRegister(typeof(SelectionType), L, null, 6, 0, 0);
				Utils.RegisterObject(L, translator, -4, "All", SelectionType.All);
				Utils.RegisterObject(L, translator, -4, "Lv1", SelectionType.Lv1);
				Utils.RegisterObject(L, translator, -4, "Lv2", SelectionType.Lv2);
				Utils.RegisterObject(L, translator, -4, "Lv3", SelectionType.Lv3);
				Utils.RegisterObject(L, translator, -4, "Lv4", SelectionType.Lv4);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			// Closes the class registration; every RegisterObject and RegisterFunc call for this
			// type must come before it.
			Utils.EndClassRegister(typeof(SelectionType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is read as the enum's underlying value, not as a level; 3 maps to
                // whatever member holds 3, not necessarily Lv3.
                translator.PushSelectionType(L, (SelectionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one at a time; the first equal one decides the result.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushSelectionType(L, SelectionType.All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lv1"))
                {
                    translator.PushSelectionType(L, SelectionType.Lv1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lv2"))
                {
                    translator.PushSelectionType(L, SelectionType.Lv2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lv3"))
                {
                    translator.PushSelectionType(L, SelectionType.Lv3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lv4"))
                {
                    translator.PushSelectionType(L, SelectionType.Lv4);
                }
                else
                {
                    // A name such as Lv5 matches none of the five and raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SelectionType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SelectionType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
		
		
	}
}
