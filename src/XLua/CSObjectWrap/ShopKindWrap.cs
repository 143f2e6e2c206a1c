/*
 * Registers the ShopKind enum with a Lua state, placing Food, Luck, Tool and a __CastFrom
 * converter in its class table; __CastFrom turns a number or one of those names into a ShopKind
 * and pushes it, raising a Lua error otherwise.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class ShopKindWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ShopKind), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ShopKind), L, translator, null, null, null, null, null);
			// 4 matches the three constants and __CastFrom registered next.
			Utils.BeginClassRegister(typeof(ShopKind), L, null, 4, 0, 0);
				Utils.RegisterObject(L, translator, -4, "Food", ShopKind.Food);
				Utils.RegisterObject(L, translator, -4, "Luck", ShopKind.Luck);
				Utils.RegisterObject(L, translator, -4, "Tool", ShopKind.Tool);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(ShopKind), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // The argument's Lua type picks the path: number, string, or error.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without validation, so an unlisted value like 50 still
                // yields a ShopKind.
                translator.PushShopKind(L, (ShopKind)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Food"))
                {
                    translator.PushShopKind(L, ShopKind.Food);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Luck"))
                {
                    translator.PushShopKind(L, ShopKind.Luck);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Tool"))
                {
                    translator.PushShopKind(L, ShopKind.Tool);
                }
                else
                {
                    // No fallback value exists; an unknown name stops the call with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ShopKind!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ShopKind! Expect number or string, got + " + lua_type);
            }
            
            // One enum value is on the stack here, so one result is returned.
            return 1;
        }
		
		
		
		
	}
}
