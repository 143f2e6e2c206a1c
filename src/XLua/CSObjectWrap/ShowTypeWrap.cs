/*
 * Lets Lua use the ShowType enum: Normal, Like and a __CastFrom converter go into its class table,
 * and __CastFrom turns a number, "Normal" or "Like" into a ShowType, raising a Lua error for
 * anything else.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class ShowTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ShowType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ShowType), L, translator, null, null, null, null, null);
			// 3 is Normal, Like and __CastFrom.
			Utils.BeginClassRegister(typeof(ShowType), L, null, 3, 0, 0);
				Utils.RegisterObject(L, translator, -4, "Normal", ShowType.Normal);
				Utils.RegisterObject(L, translator, -4, "Like", ShowType.Like);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			// Must follow every registration, since the -4 offsets above assume the stack layout
			// that BeginClassRegister left.
			Utils.EndClassRegister(typeof(ShowType), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast straight to ShowType with no membership check.
                translator.PushShowType(L, (ShowType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushShowType(L, ShowType.Normal);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Like"))
                {
                    translator.PushShowType(L, ShowType.Like);
                }
                else
                {
                    // An unrecognised string stops here with a Lua error, and no ShowType is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ShowType!");
                }
            }
            else
            {
                // Non-number, non-string arguments, including none at all, raise this error.
                return LuaAPI.luaL_error(L, "invalid lua type for ShowType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
		
		
		
		
	}
}
