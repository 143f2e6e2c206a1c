using System;

using XLua;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
		/// <summary>
		/// Registers lazy wrapper loaders for one batch of CSProto message types. Nothing is bound
		/// to Lua at this point. Each __Register runs only when a script first touches its type, so
		/// this call stores just one delegate per type.
		/// </summary>
		static void wrapInit19(LuaEnv luaenv, ObjectTranslator translator)
		{
		    // Each line pairs a type with its wrapper's __Register. The explicit cast turns the
		    // method group into the Action<IntPtr> that DelayWrapLoader takes, and the wrapper
		    // receives the raw Lua state pointer as that IntPtr. The wrapper name is "CSProto" +
		    // type name + "Wrap". For example, Proto_SpriteHandbookItem gives
		    // CSProtoProto_SpriteHandbookItemWrap.
		    translator.DelayWrapLoader(typeof(CSProto.Proto_SpriteHandbookItem), (System.Action<System.IntPtr>)CSProtoProto_SpriteHandbookItemWrap.__Register);
		    // Pairing a type with another type's wrapper still compiles, because every __Register
		    // has the same signature. Scripts would then see the wrong members under that type, so
		    // the two names on a line must always refer to the same type.
		    translator.DelayWrapLoader(typeof(CSProto.Proto_PlantHandbookItem), (System.Action<System.IntPtr>)CSProtoProto_PlantHandbookItemWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_PlantKindItem), (System.Action<System.IntPtr>)CSProtoProto_PlantKindItemWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_SignData), (System.Action<System.IntPtr>)CSProtoProto_SignDataWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_AdGiftBox), (System.Action<System.IntPtr>)CSProtoProto_AdGiftBoxWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_MapTravelEvent), (System.Action<System.IntPtr>)CSProtoProto_MapTravelEventWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_MapTravelGift), (System.Action<System.IntPtr>)CSProtoProto_MapTravelGiftWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_AchievementUpgradeInfo), (System.Action<System.IntPtr>)CSProtoProto_AchievementUpgradeInfoWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_FriendsBase), (System.Action<System.IntPtr>)CSProtoProto_FriendsBaseWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_FriendsInfo), (System.Action<System.IntPtr>)CSProtoProto_FriendsInfoWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_FriendsMail), (System.Action<System.IntPtr>)CSProtoProto_FriendsMailWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_Letter), (System.Action<System.IntPtr>)CSProtoProto_LetterWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.Proto_LetterDetail), (System.Action<System.IntPtr>)CSProtoProto_LetterDetailWrap.__Register);
		    // Type and wrapper names are matched exactly as declared in CSProto, including the
		    // Req/Ret suffixes and their spellings. Renaming a type means renaming its wrapper
		    // class and this line together, or the build fails.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_Heartbeat_Ret), (System.Action<System.IntPtr>)CSProtoC2S_Msg_Heartbeat_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Heartbeat_Req), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Heartbeat_ReqWrap.__Register);
		    // A type dropped from these batches is not given this generated wrapper when a script
		    // uses it. Remove an entry only together with the script code that reads or builds
		    // that message.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_LoginAccount_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_LoginAccount_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ChangePsd_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ChangePsd_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RegisterAccount_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RegisterAccount_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_LoginAccount_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_LoginAccount_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ChangePsd_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ChangePsd_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RegisterAccount_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RegisterAccount_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CreateNewRole_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_CreateNewRole_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CreateNewRole_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_CreateNewRole_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetRoleBaseInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetRoleBaseInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetRoleBaseInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetRoleBaseInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ReapGrass_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ReapGrass_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ReapGrass_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ReapGrass_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RefreshGrassData_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RefreshGrassData_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetPlantData_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetPlantData_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RefreshOutDoorLogic_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RefreshOutDoorLogic_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RefreshOutDoorLogic_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RefreshOutDoorLogic_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GrowPlant_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GrowPlant_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FertilizePlant_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_FertilizePlant_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GrowPlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GrowPlant_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FertilizePlant_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_FertilizePlant_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetMailDetailInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetMailDetailInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetMailDetailInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetMailDetailInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ObtainMail_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ObtainMail_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ObtainMail_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ObtainMail_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetLuggageInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetLuggageInfo_ReqWrap.__Register);
		    // The _Ret types for the requests from here down are registered in wrapInit20. Each
		    // entry stands alone, so a request and its return need not share a batch or sit next
		    // to each other.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetTableInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetTableInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetStatisticsInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetStatisticsInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetMysteryShopInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetMysteryShopInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BuyMysteryShopGoods_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BuyMysteryShopGoods_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetShopInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetShopInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetPackageInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetPackageInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UnLockIncubator_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_UnLockIncubator_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UpgradIncubator_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_UpgradIncubator_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_HitEgg_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_HitEgg_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UseHammerToEgg_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_UseHammerToEgg_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpriteSceneBaseInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpriteSceneBaseInfo_ReqWrap.__Register);
		}
		
		/// <summary>
		/// Second batch, under the same rules as wrapInit19. Entries are keyed by type and only run
		/// on first use, so their order within and across batches does not change behaviour. A line
		/// can move between batches as long as the type stays listed.
		/// </summary>
		static void wrapInit20(LuaEnv luaenv, ObjectTranslator translator)
		{
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpritePackageInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpritePackageInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_Dolottery_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_Dolottery_ReqWrap.__Register);
		    // The return types for the requests at the end of wrapInit19 start here. Their order
		    // follows the request order there only for readability.
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetLuggageInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetLuggageInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetTableInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetTableInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetStatisticsInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetStatisticsInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetMysteryShopInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetMysteryShopInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_BuyMysteryShopGoods_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_BuyMysteryShopGoods_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetShopInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetShopInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_BuyShopGoods_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_BuyShopGoods_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetPackageInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetPackageInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UnLockIncubator_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UnLockIncubator_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpgradIncubator_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UpgradIncubator_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_HitEgg_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_HitEgg_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UseHammerToEgg_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_UseHammerToEgg_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpriteSceneBaseInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSpriteSceneBaseInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpritePackageInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSpritePackageInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_Dolottery_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_Dolottery_RetWrap.__Register);
		    // This request is listed after S2C_Msg_BuyShopGoods_Ret, which sits near the top of
		    // this batch. Since order carries no meaning, a new message type can simply be
		    // appended to the end of a batch.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_BuyShopGoods_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_BuyShopGoods_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetIncubatorInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetIncubatorInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetIncubatorInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetIncubatorInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpriteEggBreak_Notify), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SpriteEggBreak_NotifyWrap.__Register);
		    // Requests and returns from here on are again split: the requests come first, and
		    // their _Ret types follow further down in this batch.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SetLuggageGoods_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SetLuggageGoods_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SetLockUnLockLuggage_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SetLockUnLockLuggage_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SetTableInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_SetTableInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ClearTabelInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ClearTabelInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSoundInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSoundInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RemoveSound_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RemoveSound_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MarkSoundFavoriteOrNot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_MarkSoundFavoriteOrNot_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetDairyInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetDairyInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RemoveDairyInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RemoveDairyInfo_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MarkDairyFavoriteOrNot_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_MarkDairyFavoriteOrNot_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpecialty_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpecialty_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetPostcard_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetPostcard_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RemovePostcard_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_RemovePostcard_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_TakeBackSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_TakeBackSprite_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_LetOutSprite_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_LetOutSprite_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetSpriteHandBook_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetSpriteHandBook_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetPlantSHandBook_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetPlantSHandBook_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_Sign_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_Sign_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetAllTitle_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetAllTitle_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ChangeCurrentTiltle_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_ChangeCurrentTiltle_ReqWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetFriendDetailInfo_Req), (System.Action<System.IntPtr>)CSProtoC2S_Msg_GetFriendDetailInfo_ReqWrap.__Register);
		    // The remaining _Ret types below pair with the requests listed just above in this
		    // batch. Their wrappers load independently of those requests, so a script that only
		    // reads a return never triggers the request's registration.
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SetLuggageGoods_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SetLuggageGoods_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SetLockUnLockLuggage_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SetLockUnLockLuggage_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SetTableInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_SetTableInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ClearTabelInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_ClearTabelInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSoundInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetSoundInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RemoveSound_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RemoveSound_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_MarkSoundFavoriteOrNot_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_MarkSoundFavoriteOrNot_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetDairyInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_GetDairyInfo_RetWrap.__Register);
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RemoveDairyInfo_Ret), (System.Action<System.IntPtr>)CSProtoS2C_Msg_RemoveDairyInfo_RetWrap.__Register);
		}
    }
}
