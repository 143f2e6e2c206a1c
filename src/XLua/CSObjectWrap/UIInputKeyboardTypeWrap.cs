/*
 * Exposes UIInput.KeyboardType to Lua. __Register builds an empty instance registration, then a
 * class table holding the eight keyboard values and the __CastFrom converter. __CastFrom reads
 * argument 1 and pushes the matching KeyboardType, taking a number by direct cast or a string by
 * comparing it against each value name in turn.
 */
using System;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UIInputKeyboardTypeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered, so the zeros and the nulls
            // in EndObjectRegister must stay in step.
            Utils.BeginObjectRegister(typeof(UIInput.KeyboardType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(UIInput.KeyboardType), L, translator, null, null,
                null, null, null);

            // The class field count 9 is the eight values below plus __CastFrom; a new value means
            // raising it.
            Utils.BeginClassRegister(typeof(UIInput.KeyboardType), L, null, 9, 0, 0);
            // Each value goes into the class table at stack index -4, so Lua reads it as a field
            // named after the value.
            Utils.RegisterObject(L, translator, -4, "Default", UIInput.KeyboardType.Default);
            
            Utils.RegisterObject(L, translator, -4, "ASCIICapable", UIInput.KeyboardType.ASCIICapable);
            
            Utils.RegisterObject(L, translator, -4, "NumbersAndPunctuation", UIInput.KeyboardType.NumbersAndPunctuation);
            
            Utils.RegisterObject(L, translator, -4, "URL", UIInput.KeyboardType.URL);
            
            Utils.RegisterObject(L, translator, -4, "NumberPad", UIInput.KeyboardType.NumberPad);
            
            Utils.RegisterObject(L, translator, -4, "PhonePad", UIInput.KeyboardType.PhonePad);
            
            Utils.RegisterObject(L, translator, -4, "NamePhonePad", UIInput.KeyboardType.NamePhonePad);
            
            Utils.RegisterObject(L, translator, -4, "EmailAddress", UIInput.KeyboardType.EmailAddress);
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(UIInput.KeyboardType), L, translator);
        }
		
		/// <summary>
		/// Marked as a native callback so Lua can call this static method, including in
		/// ahead-of-time builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(System.IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			var lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER) 
			{
				// No range check is made: any integer becomes a KeyboardType, even one with no
				// named member.
				translator.PushUIInputKeyboardType(L, (UIInput.KeyboardType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Comparison runs in declaration order and stops at the first name that matches.
				if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Default"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.Default);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ASCIICapable"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.ASCIICapable);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NumbersAndPunctuation"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.NumbersAndPunctuation);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "URL"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.URL);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NumberPad"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.NumberPad);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhonePad"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.PhonePad);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NamePhonePad"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.NamePhonePad);
				}
				
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EmailAddress"))
				{
					translator.PushUIInputKeyboardType(L, UIInput.KeyboardType.EmailAddress);
				}
				
				else
				{
					// Only the eight names above pass; any other string raises a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for UIInput.KeyboardType!");
				}
			}
			else
			{
				// Reached for every argument that is neither number nor string, including a
				// missing one.
				return LuaAPI.luaL_error(L, "invalid lua type for UIInput.KeyboardType! Expect number or string, got + " + lua_type);
			}
			
			// Returns the count of values pushed, here the single enum.
			return 1;
		}
    }
}
