/*
 * Exposes UILabel.Overflow to Lua: __Register fills a Lua class table with the four overflow
 * values and __CastFrom, and __CastFrom converts a Lua number or value name into a pushed
 * UILabel.Overflow. Both methods use the translator ObjectTranslatorPool keeps for the state.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UILabelOverflowWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UILabel.Overflow), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UILabel.Overflow), L, translator, null, null,
                null, null, null);

            // Count 5 covers the four overflow values and __CastFrom; raise it when adding a
            // value.
            Utils.BeginClassRegister(typeof(UILabel.Overflow), L, null, 5, 0, 0);
            // Index -4 is the class table that BeginClassRegister left on the stack, so each value
            // becomes one of its fields.
            Utils.RegisterObject(L, translator, -4, "ShrinkContent", UILabel.Overflow.ShrinkContent);
            
            Utils.RegisterObject(L, translator, -4, "ClampContent", UILabel.Overflow.ClampContent);
            
            Utils.RegisterObject(L, translator, -4, "ResizeFreely", UILabel.Overflow.ResizeFreely);
            
            Utils.RegisterObject(L, translator, -4, "ResizeHeight", UILabel.Overflow.ResizeHeight);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UILabel.Overflow), L, translator);
        }
		
		/// <summary>
		/// Lua calls this with the value to convert as argument 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// The integer is cast directly, so a number with no named member is accepted
				// unchecked.
				translator.PushUILabelOverflow(L, (UILabel.Overflow)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Strings are compared against the names in order, stopping at the first match.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ShrinkContent"))
				{
					translator.PushUILabelOverflow(L, UILabel.Overflow.ShrinkContent);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ClampContent"))
				{
					translator.PushUILabelOverflow(L, UILabel.Overflow.ClampContent);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ResizeFreely"))
				{
					translator.PushUILabelOverflow(L, UILabel.Overflow.ResizeFreely);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ResizeHeight"))
				{
					translator.PushUILabelOverflow(L, UILabel.Overflow.ResizeHeight);
				}
				
				else
				{
					// A string naming none of the four values raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UILabel.Overflow!");
				}
			}
			else
			{
				// Reached when argument 1 is missing or is neither a number nor a string.
				return LuaAPI.luaL_error(L, "invalid lua type for UILabel.Overflow! Expect number or string, got + " + lua_type);
			}
			
			// One value, the pushed Overflow, goes back to Lua.
			return 1;
		}
    }
}
