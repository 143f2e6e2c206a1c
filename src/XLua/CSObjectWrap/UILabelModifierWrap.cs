/*
 * Exposes UILabel.Modifier to Lua: __Register builds a Lua class table with the four modifier
 * values and __CastFrom, and __CastFrom converts a Lua number or value name into a pushed
 * UILabel.Modifier. The translator for the state comes from ObjectTranslatorPool in both methods.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UILabelModifierWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered; this Begin pairs with the End call that follows.
            Utils.BeginObjectRegister(typeof(UILabel.Modifier), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UILabel.Modifier), L, translator, null, null,
                null, null, null);

            // Count 5 matches the four values plus __CastFrom registered below.
            Utils.BeginClassRegister(typeof(UILabel.Modifier), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", UILabel.Modifier.None);
            
            Utils.RegisterObject(L, translator, -4, "ToUppercase", UILabel.Modifier.ToUppercase);
            
            Utils.RegisterObject(L, translator, -4, "ToLowercase", UILabel.Modifier.ToLowercase);
            
            Utils.RegisterObject(L, translator, -4, "Custom", UILabel.Modifier.Custom);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UILabel.Modifier), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// Any integer is cast as is, whether or not it names a member.
				translator.PushUILabelModifier(L, (UILabel.Modifier)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Strings are compared against the names in order; the first match is pushed.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUILabelModifier(L, UILabel.Modifier.None);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ToUppercase"))
				{
					translator.PushUILabelModifier(L, UILabel.Modifier.ToUppercase);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ToLowercase"))
				{
					translator.PushUILabelModifier(L, UILabel.Modifier.ToLowercase);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Custom"))
				{
					translator.PushUILabelModifier(L, UILabel.Modifier.Custom);
				}
				
				else
				{
					// A string naming none of the four values raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UILabel.Modifier!");
				}
			}
			else
			{
				// Reached for nil, tables, booleans, a missing argument and any other non-number,
				// non-string type.
				return LuaAPI.luaL_error(L, "invalid lua type for UILabel.Modifier! Expect number or string, got + " + lua_type);
			}
			
			// The single pushed enum value is returned.
			return 1;
		}
    }
}
