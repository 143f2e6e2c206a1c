/*
 * Exposes UILabel.Crispness to Lua: __Register places the three named values and __CastFrom in a
 * Lua class table, and __CastFrom converts a Lua number or value name into a pushed
 * UILabel.Crispness. Both methods take the translator for the state from ObjectTranslatorPool.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UILabelCrispnessWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UILabel.Crispness), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UILabel.Crispness), L, translator, null, null,
                null, null, null);

            // Count 4 covers Never, OnDesktop, Always and __CastFrom.
            Utils.BeginClassRegister(typeof(UILabel.Crispness), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Never", UILabel.Crispness.Never);
            
            Utils.RegisterObject(L, translator, -4, "OnDesktop", UILabel.Crispness.OnDesktop);
            
            Utils.RegisterObject(L, translator, -4, "Always", UILabel.Crispness.Always);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UILabel.Crispness), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// The number is cast straight to the enum, with no check that it names a member.
				translator.PushUILabelCrispness(L, (UILabel.Crispness)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are compared in order and the first match is pushed.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Never"))
				{
					translator.PushUILabelCrispness(L, UILabel.Crispness.Never);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "OnDesktop"))
				{
					translator.PushUILabelCrispness(L, UILabel.Crispness.OnDesktop);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Always"))
				{
					translator.PushUILabelCrispness(L, UILabel.Crispness.Always);
				}
				
				else
				{
					// Any other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UILabel.Crispness!");
				}
			}
			else
			{
				// Reached when argument 1 is neither number nor string, or absent.
				return LuaAPI.luaL_error(L, "invalid lua type for UILabel.Crispness! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
    }
}
