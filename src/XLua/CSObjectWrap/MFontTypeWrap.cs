/*
 * Exposes the MFontType enum to Lua, registering its eighteen named values and a __CastFrom
 * converter on the class table for state L. __CastFrom reads its first argument. A number is cast
 * straight to MFontType, a string is compared against the eighteen names one by one, and any other
 * input raises a Lua error. The names in __Register and in the string chain of __CastFrom must
 * match. A member registered in one but missing from the other is readable as a constant yet
 * rejected as a string, or the reverse.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class MFontTypeWrap
	{
		
		
		
		
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values have no instance methods, fields or metamethods, so all object-side
			// counts are 0.
			Utils.BeginObjectRegister(typeof(MFontType), L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(typeof(MFontType), L, translator, null, null, 
			    null, null, null);

		    // 19 equals the entries registered below: eighteen constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(MFontType), L, null, 19, 0, 0);
			// Each constant is stored under its own name in the class table, so Lua reads it as
			// MFontType.None, MFontType.Joker9 and so on.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", MFontType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_L_Nostroke", MFontType.Bold_L_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_M_Nostroke", MFontType.Bold_M_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_S_Nostroke", MFontType.Bold_S_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_SS_Nostroke", MFontType.Bold_SS_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_L_Nostroke", MFontType.Reg_L_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_M_Nostroke", MFontType.Reg_M_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_S_Nostroke", MFontType.Reg_S_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_SS_Nostroke", MFontType.Reg_SS_Nostroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_L_Stroke", MFontType.Bold_L_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_M_Stroke", MFontType.Bold_M_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_S_Stroke", MFontType.Bold_S_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bold_SS_Stroke", MFontType.Bold_SS_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_L_Stroke", MFontType.Reg_L_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_M_Stroke", MFontType.Reg_M_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_S_Stroke", MFontType.Reg_S_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Reg_SS_Stroke", MFontType.Reg_SS_Stroke);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Joker9", MFontType.Joker9);
			
			// Registered last among the class entries, still before EndClassRegister closes the
			// table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(MFontType), L, translator);
		}
		
		/// <summary>
		/// The attribute marks this static method as a native Lua callback, which ahead-of-time
		/// builds such as IL2CPP need in order to call it.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// There is no range check: 1000 becomes an MFontType whether or not a member has
				// that value.
				translator.PushMFontType(L, (MFontType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Comparisons run top to bottom, so a string at the end of the chain, such as
				// "Joker9", takes eighteen comparisons to match.
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushMFontType(L, MFontType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_L_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_L_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_M_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_M_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_S_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_S_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_SS_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_SS_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_L_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_L_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_M_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_M_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_S_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_S_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_SS_Nostroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_SS_Nostroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_L_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_L_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_M_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_M_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_S_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_S_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bold_SS_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Bold_SS_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_L_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_L_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_M_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_M_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_S_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_S_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Reg_SS_Stroke"))
				{
					translator.PushMFontType(L, MFontType.Reg_SS_Stroke);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Joker9"))
				{
					translator.PushMFontType(L, MFontType.Joker9);
				}
				else
				{
					// A string that equals none of the eighteen names ends here with a Lua error
					// instead of a value.
					return LuaAPI.luaL_error(L, "invalid string for MFontType!");
				}
			}
			else
			{
				// luaL_error raises the error rather than returning normally, so nothing is pushed
				// for non-number, non-string arguments.
				return LuaAPI.luaL_error(L, "invalid lua type for MFontType! Expect number or string, got + " + lua_type);
			}
			
			// Exactly one value, the MFontType pushed by one of the branches above, is returned to
			// Lua.
			return 1;
        }
		
		
		
		
		
	}
}
