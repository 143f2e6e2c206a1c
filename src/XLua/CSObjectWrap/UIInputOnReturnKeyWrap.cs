/*
 * Exposes UIInput.OnReturnKey to Lua: __Register puts the three named values and __CastFrom into a
 * Lua class table, and __CastFrom converts a Lua number or value name into a pushed
 * UIInput.OnReturnKey. The translator for the state comes from ObjectTranslatorPool in both
 * methods.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIInputOnReturnKeyWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UIInput.OnReturnKey), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UIInput.OnReturnKey), L, translator, null, null,
                null, null, null);

            // Count 4 covers Default, Submit, NewLine and __CastFrom.
            Utils.BeginClassRegister(typeof(UIInput.OnReturnKey), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Default", UIInput.OnReturnKey.Default);
            
            Utils.RegisterObject(L, translator, -4, "Submit", UIInput.OnReturnKey.Submit);
            
            Utils.RegisterObject(L, translator, -4, "NewLine", UIInput.OnReturnKey.NewLine);
			
			// __CastFrom sits beside the values in the same class table.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIInput.OnReturnKey), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// The integer is cast directly, with no check that it names a member.
				translator.PushUIInputOnReturnKey(L, (UIInput.OnReturnKey)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Default"))
				{
					translator.PushUIInputOnReturnKey(L, UIInput.OnReturnKey.Default);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Submit"))
				{
					translator.PushUIInputOnReturnKey(L, UIInput.OnReturnKey.Submit);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NewLine"))
				{
					translator.PushUIInputOnReturnKey(L, UIInput.OnReturnKey.NewLine);
				}
				
				else
				{
					// Raises a Lua error when the string is none of the three names.
					return LuaAPI.luaL_error(L, "invalid string for UIInput.OnReturnKey!");
				}
			}
			else
			{
				// Reached for any argument that is neither number nor string, a missing one
				// included.
				return LuaAPI.luaL_error(L, "invalid lua type for UIInput.OnReturnKey! Expect number or string, got + " + lua_type);
			}
			
			return 1;
		}
    }
}
