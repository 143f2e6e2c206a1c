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
    public class InvGameItemQualityWrap
    {
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(InvGameItem.Quality), L, translator, 0, 0, 0, 0);
			
			
			
			Utils.EndObjectRegister(typeof(InvGameItem.Quality), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(InvGameItem.Quality), L, null, 14, 0, 0);
			
			
            
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Broken", InvGameItem.Quality.Broken);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Cursed", InvGameItem.Quality.Cursed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Damaged", InvGameItem.Quality.Damaged);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Worn", InvGameItem.Quality.Worn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sturdy", InvGameItem.Quality.Sturdy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Polished", InvGameItem.Quality.Polished);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Improved", InvGameItem.Quality.Improved);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Crafted", InvGameItem.Quality.Crafted);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Superior", InvGameItem.Quality.Superior);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Enchanted", InvGameItem.Quality.Enchanted);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Epic", InvGameItem.Quality.Epic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Legendary", InvGameItem.Quality.Legendary);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "_LastDoNotUse", InvGameItem.Quality._LastDoNotUse);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(InvGameItem.Quality), L, translator);
		}
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushInvGameItemQuality(L, (InvGameItem.Quality)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "Broken"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Broken);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Cursed"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Cursed);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Damaged"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Damaged);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Worn"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Worn);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Sturdy"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Sturdy);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Polished"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Polished);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Improved"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Improved);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Crafted"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Crafted);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Superior"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Superior);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Enchanted"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Enchanted);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Epic"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Epic);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Legendary"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality.Legendary);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "_LastDoNotUse"))
				{
					translator.PushInvGameItemQuality(L, InvGameItem.Quality._LastDoNotUse);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for InvGameItem.Quality!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for InvGameItem.Quality! Expect number or string, got + " +  lua_type);
			}
            return 1;
        }
    }
}
