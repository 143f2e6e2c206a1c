/*
 * Exposes UIInput.Validation to Lua. __Register registers an empty instance side, then a class
 * table holding the seven validation values and __CastFrom. __CastFrom looks at argument 1 and
 * pushes the matching Validation, casting a number directly or comparing a string against each
 * value name in turn.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIInputValidationWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UIInput.Validation), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UIInput.Validation), L, translator, null, null,
                null, null, null);

            // Count 8 is the seven values below plus __CastFrom; keep it equal to the
            // registrations that follow.
            Utils.BeginClassRegister(typeof(UIInput.Validation), L, null, 8, 0, 0);
            // Stack index -4 is the class table opened by BeginClassRegister, so each value
            // becomes a field of it.
            Utils.RegisterObject(L, translator, -4, "None", UIInput.Validation.None);
            
            Utils.RegisterObject(L, translator, -4, "Integer", UIInput.Validation.Integer);
            
            Utils.RegisterObject(L, translator, -4, "Float", UIInput.Validation.Float);
            
            Utils.RegisterObject(L, translator, -4, "Alphanumeric", UIInput.Validation.Alphanumeric);
            
            Utils.RegisterObject(L, translator, -4, "Username", UIInput.Validation.Username);
            
            Utils.RegisterObject(L, translator, -4, "Name", UIInput.Validation.Name);
            
            Utils.RegisterObject(L, translator, -4, "Filename", UIInput.Validation.Filename);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIInput.Validation), L, translator);
        }
		
		/// <summary>
		/// Called by Lua with the value to convert as argument 1; any further arguments are
		/// ignored.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// Any integer is cast as is, so values outside the named set pass through
				// unchecked.
				translator.PushUIInputValidation(L, (UIInput.Validation)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are checked in order, "None" first, and the first match is pushed.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.None);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Integer"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Integer);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Float"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Float);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Alphanumeric"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Alphanumeric);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Username"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Username);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Name"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Name);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Filename"))
				{
					translator.PushUIInputValidation(L, UIInput.Validation.Filename);
				}
				
				else
				{
					// A string matching none of the seven names raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UIInput.Validation!");
				}
			}
			else
			{
				// Covers nil, booleans, tables, a missing argument and every other non-number,
				// non-string type.
				return LuaAPI.luaL_error(L, "invalid lua type for UIInput.Validation! Expect number or string, got + " + lua_type);
			}
			
			// One value, the pushed enum, is returned.
			return 1;
		}
    }
}
