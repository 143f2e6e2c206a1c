/*
 * Makes the AdaptType enum reachable from Lua: __Register fills a class table with its eleven
 * named values and a __CastFrom converter, and __CastFrom turns a Lua number or member name into
 * an AdaptType. Both methods fetch the ObjectTranslator bound to the Lua state they are given
 * instead of keeping one, so the same class serves every state.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    public class AdaptTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Begin and End run back to back with zero counts and null tables, so nothing is
			// registered for individual enum values.
			Utils.BeginObjectRegister(typeof(AdaptType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(AdaptType), L, translator, null, null, null, null, null);
			// 12 matches the entries added below, eleven constants plus __CastFrom; keep it in
			// step when members change.
			Utils.BeginClassRegister(typeof(AdaptType), L, null, 12, 0, 0);
				// -4 is counted from the stack top, so it only reaches the class table while every
				// registration sits between BeginClassRegister and EndClassRegister with nothing
				// else left pushed.
				Utils.RegisterObject(L, translator, -4, "None", AdaptType.None);
				Utils.RegisterObject(L, translator, -4, "FullScreen", AdaptType.FullScreen);
				Utils.RegisterObject(L, translator, -4, "TopLeft", AdaptType.TopLeft);
				Utils.RegisterObject(L, translator, -4, "TopCenter", AdaptType.TopCenter);
				Utils.RegisterObject(L, translator, -4, "TopRight", AdaptType.TopRight);
				Utils.RegisterObject(L, translator, -4, "MidLeft", AdaptType.MidLeft);
				Utils.RegisterObject(L, translator, -4, "MidCenter", AdaptType.MidCenter);
				Utils.RegisterObject(L, translator, -4, "MidRight", AdaptType.MidRight);
				Utils.RegisterObject(L, translator, -4, "BottomLeft", AdaptType.BottomLeft);
				Utils.RegisterObject(L, translator, -4, "BottomCenter", AdaptType.BottomCenter);
				Utils.RegisterObject(L, translator, -4, "BottomRight", AdaptType.BottomRight);
				
				
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(AdaptType), L, translator);
		}
		
		
		/// <summary>
		/// Lets native Lua code call this static method in builds compiled ahead of time.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only the first argument is inspected; any further arguments are ignored.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // C# enum casts accept any integer, so 100 yields an AdaptType of value 100 even
                // when no member holds it.
                translator.PushAdaptType(L, (AdaptType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each test is an equality check against one member name, and the names are all
                // distinct, so at most one branch can match.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushAdaptType(L, AdaptType.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FullScreen"))
                {
                    translator.PushAdaptType(L, AdaptType.FullScreen);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TopLeft"))
                {
                    translator.PushAdaptType(L, AdaptType.TopLeft);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TopCenter"))
                {
                    translator.PushAdaptType(L, AdaptType.TopCenter);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TopRight"))
                {
                    translator.PushAdaptType(L, AdaptType.TopRight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MidLeft"))
                {
                    translator.PushAdaptType(L, AdaptType.MidLeft);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MidCenter"))
                {
                    translator.PushAdaptType(L, AdaptType.MidCenter);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MidRight"))
                {
                    translator.PushAdaptType(L, AdaptType.MidRight);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BottomLeft"))
                {
                    translator.PushAdaptType(L, AdaptType.BottomLeft);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BottomCenter"))
                {
                    translator.PushAdaptType(L, AdaptType.BottomCenter);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BottomRight"))
                {
                    translator.PushAdaptType(L, AdaptType.BottomRight);
                }
                else
                {
                    // luaL_error raises a Lua error and never returns; the return statement only
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for AdaptType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for AdaptType! Expect number or string, got + " + lua_type);
            }
            
            // Each successful branch pushed exactly one value, so one result goes back to Lua.
            return 1;
        }
		
		
		
		
	}
}
