#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class InvBaseItemSlotWrap
    {
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(InvBaseItem.Slot), L, translator, 0, 0, 0, 0);
			
			
			
			Utils.EndObjectRegister(typeof(InvBaseItem.Slot), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(InvBaseItem.Slot), L, null, 10, 0, 0);
			
			
            
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", InvBaseItem.Slot.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Weapon", InvBaseItem.Slot.Weapon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shield", InvBaseItem.Slot.Shield);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Body", InvBaseItem.Slot.Body);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shoulders", InvBaseItem.Slot.Shoulders);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Bracers", InvBaseItem.Slot.Bracers);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Boots", InvBaseItem.Slot.Boots);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Trinket", InvBaseItem.Slot.Trinket);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "_LastDoNotUse", InvBaseItem.Slot._LastDoNotUse);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(InvBaseItem.Slot), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushInvBaseItemSlot(L, (InvBaseItem.Slot)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Weapon"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Weapon);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Shield"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Shield);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Body"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Body);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Shoulders"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Shoulders);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Bracers"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Bracers);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Boots"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Boots);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Trinket"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot.Trinket);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "_LastDoNotUse"))
				{
					translator.PushInvBaseItemSlot(L, InvBaseItem.Slot._LastDoNotUse);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for InvBaseItem.Slot!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for InvBaseItem.Slot! Expect number or string, got + " +  lua_type);
			}
            return 1;
        }
    }
}
