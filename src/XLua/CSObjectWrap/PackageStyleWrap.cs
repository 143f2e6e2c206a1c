/*
 * Registers the PackageStyle enum for Lua, adding OnlyView, CanSelect and a __CastFrom converter
 * to its class table; __CastFrom returns the enum for a number or either name and raises a Lua
 * error otherwise.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class PackageStyleWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PackageStyle), L, translator, 0, 0, 0, 0, -1);
			// Begin and End are called with zero counts and null tables, so nothing is registered
			// for individual enum values.
			Utils.EndObjectRegister(typeof(PackageStyle), L, translator, null, null, null, null, null);
			// 3 is OnlyView, CanSelect and __CastFrom.
			Utils.BeginClassRegister(typeof(PackageStyle), L, null, 3, 0, 0);
				Utils.RegisterObject(L, translator, -4, "OnlyView", PackageStyle.OnlyView);
				Utils.RegisterObject(L, translator, -4, "CanSelect", PackageStyle.CanSelect);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(PackageStyle), L, translator);
		}
		
		
		/// <summary>
		/// Marked so native Lua can reach this static callback under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number becomes the enum's underlying value directly, so 0 maps to whichever
                // member holds 0.
                translator.PushPackageStyle(L, (PackageStyle)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "OnlyView"))
                {
                    translator.PushPackageStyle(L, PackageStyle.OnlyView);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CanSelect"))
                {
                    translator.PushPackageStyle(L, PackageStyle.CanSelect);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for PackageStyle!");
                }
            }
            else
            {
                // Booleans, tables, nil and missing arguments all end in this error, with the Lua
                // type in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for PackageStyle! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
		
		
	}
}
