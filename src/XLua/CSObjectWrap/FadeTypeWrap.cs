/*
 * Lets Lua use the FadeType enum. __Register adds In, Out and __CastFrom to the class table for
 * state L. __CastFrom turns a number or the name "In" or "Out" into a FadeType pushed back to Lua.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class FadeTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance-side members exist, hence the zero counts.
			Utils.BeginObjectRegister(typeof(FadeType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(FadeType), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(FadeType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "In", FadeType.In);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Out", FadeType.Out);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(FadeType), L, translator);
		}
		
		/// <summary>
		/// Runs as a Lua C function: its argument sits at stack index 1 and the int return is the
		/// count of values pushed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushFadeType(L, (FadeType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "In"))
				{
					translator.PushFadeType(L, FadeType.In);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Out"))
				{
					translator.PushFadeType(L, FadeType.Out);
				}
				else
				{
					// Strings other than the two names are rejected rather than cast.
					return LuaAPI.luaL_error(L, "invalid string for FadeType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for FadeType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
		
		
		
		
		
	}
}
