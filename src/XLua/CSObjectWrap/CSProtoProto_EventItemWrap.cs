#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class CSProtoProto_EventItemWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(CSProto.Proto_EventItem);
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 13, 13, -1);
			
			Utils.RegisterFunc(L, -3, "ToTimeLineEvent", _m_ToTimeLineEvent);
			Utils.RegisterFunc(L, -2, "type", _g_get_type);
         	Utils.RegisterFunc(L, -2, "Money", _g_get_Money);
         	Utils.RegisterFunc(L, -2, "Ticket", _g_get_Ticket);
         	Utils.RegisterFunc(L, -2, "Postcard", _g_get_Postcard);
         	Utils.RegisterFunc(L, -2, "Sound", _g_get_Sound);
         	Utils.RegisterFunc(L, -2, "TitleId", _g_get_TitleId);
         	Utils.RegisterFunc(L, -2, "Diary", _g_get_Diary);
         	Utils.RegisterFunc(L, -2, "VisitFriend", _g_get_VisitFriend);
         	Utils.RegisterFunc(L, -2, "Splist", _g_get_Splist);
         	Utils.RegisterFunc(L, -2, "SeedNum", _g_get_SeedNum);
         	Utils.RegisterFunc(L, -2, "GoodsList", _g_get_GoodsList);
         	Utils.RegisterFunc(L, -2, "MeetFriend", _g_get_MeetFriend);
         	Utils.RegisterFunc(L, -2, "Proto_AchievementUpgradeInfo", _g_get_Proto_AchievementUpgradeInfo);
         	
			
			Utils.RegisterFunc(L, -1, "type", _s_set_type);
            Utils.RegisterFunc(L, -1, "Money", _s_set_Money);
            Utils.RegisterFunc(L, -1, "Ticket", _s_set_Ticket);
            Utils.RegisterFunc(L, -1, "Postcard", _s_set_Postcard);
            Utils.RegisterFunc(L, -1, "Sound", _s_set_Sound);
            Utils.RegisterFunc(L, -1, "TitleId", _s_set_TitleId);
            Utils.RegisterFunc(L, -1, "Diary", _s_set_Diary);
            Utils.RegisterFunc(L, -1, "VisitFriend", _s_set_VisitFriend);
            Utils.RegisterFunc(L, -1, "Splist", _s_set_Splist);
            Utils.RegisterFunc(L, -1, "SeedNum", _s_set_SeedNum);
            Utils.RegisterFunc(L, -1, "GoodsList", _s_set_GoodsList);
            Utils.RegisterFunc(L, -1, "MeetFriend", _s_set_MeetFriend);
            Utils.RegisterFunc(L, -1, "Proto_AchievementUpgradeInfo", _s_set_Proto_AchievementUpgradeInfo);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    CSProto.Proto_EventItem gen_ret = new CSProto.Proto_EventItem();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to CSProto.Proto_EventItem constructor!");
            
        }
        
        

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToTimeLineEvent(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                    
                
                {
                    
                    S2CDataStructSW.ToTimeLineEvent( gen_to_be_invoked );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_type(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Money(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Money);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Ticket(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Ticket);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Postcard(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Postcard);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Sound(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Sound);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TitleId(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TitleId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Diary(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Diary);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_VisitFriend(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.VisitFriend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Splist(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Splist);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SeedNum(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.SeedNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_GoodsList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.GoodsList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MeetFriend(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MeetFriend);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Proto_AchievementUpgradeInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Proto_AchievementUpgradeInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_type(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                CSProto.Proto_EventType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.type = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Money(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Money = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Ticket(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Ticket = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Postcard(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Postcard = (CSProto.Proto_PostcardItem)translator.GetObject(L, 2, typeof(CSProto.Proto_PostcardItem));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Sound(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Sound = (CSProto.Proto_SoundItem)translator.GetObject(L, 2, typeof(CSProto.Proto_SoundItem));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TitleId(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TitleId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Diary(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Diary = (CSProto.Proto_DiaryItem)translator.GetObject(L, 2, typeof(CSProto.Proto_DiaryItem));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_VisitFriend(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                CSProto.Proto_FriendType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.VisitFriend = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Splist(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Splist = (List<CSProto.Proto_SpecialtyItem>)translator.GetObject(L, 2, typeof(List<CSProto.Proto_SpecialtyItem>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SeedNum(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SeedNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_GoodsList(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GoodsList = (List<CSProto.Proto_GoodsItem>)translator.GetObject(L, 2, typeof(List<CSProto.Proto_GoodsItem>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MeetFriend(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MeetFriend = (CSProto.Proto_MeetFriend)translator.GetObject(L, 2, typeof(CSProto.Proto_MeetFriend));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Proto_AchievementUpgradeInfo(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    CSProto.Proto_EventItem gen_to_be_invoked = (CSProto.Proto_EventItem)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Proto_AchievementUpgradeInfo = (CSProto.Proto_AchievementUpgradeInfo)translator.GetObject(L, 2, typeof(CSProto.Proto_AchievementUpgradeInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
