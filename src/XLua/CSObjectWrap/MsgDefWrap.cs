/*
 * Exposes the MsgDef enum to Lua through xLua. __Register fills the class table with one static
 * field per named value plus a __CastFrom function. __CastFrom turns a Lua number or a matching
 * name string into a MsgDef pushed back to Lua. Both look up the ObjectTranslator bound to the
 * same Lua state, and __CastFrom is reachable from Lua only after __Register has run on that
 * state.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class MsgDefWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance side is registered with zero counts and null tables, so MsgDef values
			// get no wrapped instance methods or properties.
			Utils.BeginObjectRegister(typeof(MsgDef), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(MsgDef), L, translator, null, null, null, null, null);
			// The 17 entries equal the 16 constants below plus __CastFrom, and the two zeros mean
			// there are no static getters or setters.
			Utils.BeginClassRegister(typeof(MsgDef), L, null, 17, 0, 0);
			// Index -4 is the class table left on the stack by BeginClassRegister, and each call
			// stores one enum value under its C# name.
			Utils.RegisterObject(L, translator, -4, "LoginSucc", MsgDef.LoginSucc);
			Utils.RegisterObject(L, translator, -4, "LoginFailed", MsgDef.LoginFailed);
			Utils.RegisterObject(L, translator, -4, "SceneChangeStart", MsgDef.SceneChangeStart);
			Utils.RegisterObject(L, translator, -4, "SceneChangeOver", MsgDef.SceneChangeOver);
			Utils.RegisterObject(L, translator, -4, "RefreshMenuNotice", MsgDef.RefreshMenuNotice);
			Utils.RegisterObject(L, translator, -4, "CurrencyChange", MsgDef.CurrencyChange);
			Utils.RegisterObject(L, translator, -4, "GainGiftEvt", MsgDef.GainGiftEvt);
			Utils.RegisterObject(L, translator, -4, "DragStartSprite", MsgDef.DragStartSprite);
			Utils.RegisterObject(L, translator, -4, "DragEndSprite", MsgDef.DragEndSprite);
			Utils.RegisterObject(L, translator, -4, "LongPressSprite", MsgDef.LongPressSprite);
			Utils.RegisterObject(L, translator, -4, "CompoundSprite", MsgDef.CompoundSprite);
			Utils.RegisterObject(L, translator, -4, "DragShowSprite", MsgDef.DragShowSprite);
			Utils.RegisterObject(L, translator, -4, "ClickShowSprite", MsgDef.ClickShowSprite);
			Utils.RegisterObject(L, translator, -4, "ClickSceneSprite", MsgDef.ClickSceneSprite);
			Utils.RegisterObject(L, translator, -4, "ChangeToNight", MsgDef.ChangeToNight);
			Utils.RegisterObject(L, translator, -4, "ChangeToDay", MsgDef.ChangeToDay);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			// This must come after every entry, because it closes the table set that
			// BeginClassRegister opened.
			Utils.EndClassRegister(typeof(MsgDef), L, translator);
		}

		
		/// <summary>
		/// The attribute lets AOT or IL2CPP builds hand this static method to native Lua as a
		/// callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CastFrom(RealStatePtr L)
		{
			
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is examined, and any extra arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is cast with no range check, so 3 yields (MsgDef)3, and an integer with
				// no named member still yields a value because C# enums accept any underlying
				// integer.
				translator.PushMsgDef(L, (MsgDef)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				
				// Each literal is tested in turn, so "ChangeToDay" passes through all the earlier
				// tests and pushes MsgDef.ChangeToDay at the last branch.
				if(LuaAPI.xlua_is_eq_str(L, 1, "LoginSucc"))
				{
					translator.PushMsgDef(L, MsgDef.LoginSucc);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LoginFailed"))
				{
					translator.PushMsgDef(L, MsgDef.LoginFailed);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SceneChangeStart"))
				{
					translator.PushMsgDef(L, MsgDef.SceneChangeStart);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SceneChangeOver"))
				{
					translator.PushMsgDef(L, MsgDef.SceneChangeOver);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "RefreshMenuNotice"))
				{
					translator.PushMsgDef(L, MsgDef.RefreshMenuNotice);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CurrencyChange"))
				{
					translator.PushMsgDef(L, MsgDef.CurrencyChange);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "GainGiftEvt"))
				{
					translator.PushMsgDef(L, MsgDef.GainGiftEvt);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DragStartSprite"))
				{
					translator.PushMsgDef(L, MsgDef.DragStartSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DragEndSprite"))
				{
					translator.PushMsgDef(L, MsgDef.DragEndSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LongPressSprite"))
				{
					translator.PushMsgDef(L, MsgDef.LongPressSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CompoundSprite"))
				{
					translator.PushMsgDef(L, MsgDef.CompoundSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DragShowSprite"))
				{
					translator.PushMsgDef(L, MsgDef.DragShowSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ClickShowSprite"))
				{
					translator.PushMsgDef(L, MsgDef.ClickShowSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ClickSceneSprite"))
				{
					translator.PushMsgDef(L, MsgDef.ClickSceneSprite);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ChangeToNight"))
				{
					translator.PushMsgDef(L, MsgDef.ChangeToNight);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ChangeToDay"))
				{
					translator.PushMsgDef(L, MsgDef.ChangeToDay);
				}
				else
				{
					// luaL_error raises a Lua error and does not return normally, so this return
					// only satisfies the int signature.
					return LuaAPI.luaL_error(L, "invalid string for MsgDef!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for MsgDef! Expect number or string, got + " + lua_type);
			}
            // The single pushed MsgDef is the one result handed back to Lua.
            return 1;
        }
	}
}
