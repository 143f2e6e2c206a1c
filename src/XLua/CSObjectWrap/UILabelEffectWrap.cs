/*
 * Exposes UILabel.Effect to Lua: __Register fills a Lua class table with the four effect values
 * and __CastFrom, and __CastFrom converts a Lua number or value name into a pushed UILabel.Effect.
 * Both methods work through the translator ObjectTranslatorPool holds for the state.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UILabelEffectWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UILabel.Effect), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UILabel.Effect), L, translator, null, null,
                null, null, null);

            // Count 5 is None, Shadow, Outline, Outline8 and __CastFrom.
            Utils.BeginClassRegister(typeof(UILabel.Effect), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, -4, "None", UILabel.Effect.None);
            
            Utils.RegisterObject(L, translator, -4, "Shadow", UILabel.Effect.Shadow);
            
            Utils.RegisterObject(L, translator, -4, "Outline", UILabel.Effect.Outline);
            
            Utils.RegisterObject(L, translator, -4, "Outline8", UILabel.Effect.Outline8);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UILabel.Effect), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// The integer is cast directly, so unnamed values are accepted too.
				translator.PushUILabelEffect(L, (UILabel.Effect)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUILabelEffect(L, UILabel.Effect.None);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Shadow"))
				{
					translator.PushUILabelEffect(L, UILabel.Effect.Shadow);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Outline"))
				{
					// "Outline" matches only the full string, so "Outline8" falls through to the
					// next check.
					translator.PushUILabelEffect(L, UILabel.Effect.Outline);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Outline8"))
				{
					translator.PushUILabelEffect(L, UILabel.Effect.Outline8);
				}
				
				else
				{
					// A string naming none of the four effects raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UILabel.Effect!");
				}
			}
			else
			{
				// Covers every argument type other than number and string, a missing argument
				// included.
				return LuaAPI.luaL_error(L, "invalid lua type for UILabel.Effect! Expect number or string, got + " + lua_type);
			}
			
			// A single enum value is returned.
			return 1;
		}
    }
}
