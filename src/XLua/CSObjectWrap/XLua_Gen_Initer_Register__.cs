using XLua;


namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
        
		/// <summary>
		/// Records one deferred loader per type and runs none of them here. Each `__Register` only
		/// runs when a script first needs that type, so the cost of building a binding is paid on
		/// first use, not at startup. The calls touch no shared state besides the translator's
		/// loader table, so their order within and across these methods does not change behaviour.
		/// </summary>
		static void wrapInit16(LuaEnv luaenv, ObjectTranslator translator)
		{
			
			// A nested type is a separate key from its outer type. Binding `UIStretch` does not
			// bind `UIStretch.Style`, which needs its own line. The wrapper name joins the parts
			// without the dot: `UIStretch.Style` becomes `UIStretchStyleWrap`.
			translator.DelayWrapLoader(typeof(UIStretch.Style), UIStretchStyleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UITextList), UITextListWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UITextList.Style), UITextListStyleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UITexture), UITextureWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UITooltip), UITooltipWrap.__Register);
			
			translator.DelayWrapLoader(typeof(UIViewport), UIViewportWrap.__Register);
			
			// Namespaced types are keyed by the full type, while the wrapper name drops every dot.
			// For example, `PP.ABHotUpdate.AssetInfo` becomes `PPABHotUpdateAssetInfoWrap`.
			// Renaming or moving a type therefore changes both the `typeof` and the wrapper class
			// name.
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.AssetInfo), PPABHotUpdateAssetInfoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABInfo), PPABHotUpdateABInfoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABUpdateInfo), PPABHotUpdateABUpdateInfoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABCommon), PPABHotUpdateABCommonWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABConfig), PPABHotUpdateABConfigWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.Platform), PPABHotUpdatePlatformWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.WebDownload), PPABHotUpdateWebDownloadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABDownload), PPABHotUpdateABDownloadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABMainThreadEventProxy), PPABHotUpdateABMainThreadEventProxyWrap.__Register);
			
			// The loader table is looked up by exact type. A loader registered for one class is
			// not reused for a subclass or for a nested type inside it.
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABManager), PPABHotUpdateABManagerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABSave), PPABHotUpdateABSaveWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABStreamAssets), PPABHotUpdateABStreamAssetsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.ABHotUpdate.ABUpdateMgr), PPABHotUpdateABUpdateMgrWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ApkForceUpdate), ApkForceUpdateWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ApkForceUpdateMgr), ApkForceUpdateMgrWrap.__Register);
			
			translator.DelayWrapLoader(typeof(APKInstallHelper), APKInstallHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(Channel), ChannelWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ResPattern), ResPatternWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetGatePattern), NetGatePatternWrap.__Register);
			
			translator.DelayWrapLoader(typeof(AppConfigMono), AppConfigMonoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(AppConfig), AppConfigWrap.__Register);
			
			translator.DelayWrapLoader(typeof(AppDetech), AppDetechWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ReadOnlyAttribute), ReadOnlyAttributeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(BuglyHelper), BuglyHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PlayerStack), PlayerStackWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CaptrueCamera), CaptrueCameraWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CodeRunningTime), CodeRunningTimeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(Collider2DEventCenter), Collider2DEventCenterWrap.__Register);
			
			// The key is the type exactly as declared, lowercase name included. The wrapper class
			// name must match it character for character.
			translator.DelayWrapLoader(typeof(configItem), configItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DataItem), DataItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ConfigHead), ConfigHeadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CsvFileHelper), CsvFileHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DesHelper), DesHelperWrap.__Register);
			
			// Each `cfg_` table class gets its own entry. A table class with no line here gets no
			// generated binding from this list.
			translator.DelayWrapLoader(typeof(cfg_Achievement), cfg_AchievementWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_AdGiftBox), cfg_AdGiftBoxWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_AdGiftOther), cfg_AdGiftOtherWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Ads), cfg_AdsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Ball), cfg_BallWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_BlastBallBase), cfg_BlastBallBaseWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_BlastBall_Server), cfg_BlastBall_ServerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Comments), cfg_CommentsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Common), cfg_CommonWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Diary), cfg_DiaryWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FetterLetters), cfg_FetterLettersWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FirstRecharge), cfg_FirstRechargeWrap.__Register);
			
		}
		
        
		/// <summary>
		/// Continues the same deferred registration with more `cfg_` table classes and
		/// `GameConfig`. Like the other chunks, it only records loaders.
		/// </summary>
		static void wrapInit17(LuaEnv luaenv, ObjectTranslator translator)
		{
			
			translator.DelayWrapLoader(typeof(cfg_Font), cfg_FontWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Friend), cfg_FriendWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendIndoorSpeak), cfg_FriendIndoorSpeakWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendLetters), cfg_FriendLettersWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendModeState), cfg_FriendModeStateWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendPlotChat), cfg_FriendPlotChatWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendRelationTitle), cfg_FriendRelationTitleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendsConst), cfg_FriendsConstWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendsEnvelope), cfg_FriendsEnvelopeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendsIdentity), cfg_FriendsIdentityWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendsPhoto), cfg_FriendsPhotoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_FriendTips), cfg_FriendTipsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_GamePlayTips), cfg_GamePlayTipsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_GardenerData), cfg_GardenerDataWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Goods), cfg_GoodsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_IncubatorCrit), cfg_IncubatorCritWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_IncubatorEggSpeak), cfg_IncubatorEggSpeakWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_IncubatorHammer), cfg_IncubatorHammerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_IncubatorUpgrade), cfg_IncubatorUpgradeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Lotto), cfg_LottoWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_LuckColor), cfg_LuckColorWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_LuckConstellation), cfg_LuckConstellationWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Mail), cfg_MailWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Manune), cfg_ManuneWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_MapTextTravel), cfg_MapTextTravelWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_MapTravelCommon), cfg_MapTravelCommonWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_MysteryShop), cfg_MysteryShopWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_NoticeMessage), cfg_NoticeMessageWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Npc), cfg_NpcWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_NpcLetters), cfg_NpcLettersWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Pay), cfg_PayWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Plant), cfg_PlantWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Postcard), cfg_PostcardWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_ReapSpriteAward), cfg_ReapSpriteAwardWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Share), cfg_ShareWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Shop), cfg_ShopWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_SignDayProfit), cfg_SignDayProfitWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_SmallItem), cfg_SmallItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Sound), cfg_SoundWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Specialty), cfg_SpecialtyWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_SpriteEgg), cfg_SpriteEggWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_SpriteGift), cfg_SpriteGiftWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_StudyTaskWord), cfg_StudyTaskWordWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_StudyTool), cfg_StudyToolWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Time), cfg_TimeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Title), cfg_TitleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_TouchWords), cfg_TouchWordsWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Trainer), cfg_TrainerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Treasure), cfg_TreasureWrap.__Register);
			
			translator.DelayWrapLoader(typeof(cfg_Url), cfg_UrlWrap.__Register);
			
			translator.DelayWrapLoader(typeof(GameConfig), GameConfigWrap.__Register);
			
		}
		
        
		/// <summary>
		/// Registers utility, JSON, networking and protocol message types for deferred binding.
		/// Nothing here opens a connection or builds a wrapper. Each binding is created only when a
		/// script first uses that type.
		/// </summary>
		static void wrapInit18(LuaEnv luaenv, ObjectTranslator translator)
		{
			
			translator.DelayWrapLoader(typeof(RibbonEff), RibbonEffWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DataSaveHelper), DataSaveHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DictionarySerializationString), DictionarySerializationStringWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DisposeClass), DisposeClassWrap.__Register);
			
			translator.DelayWrapLoader(typeof(DrawDebug), DrawDebugWrap.__Register);
			
			translator.DelayWrapLoader(typeof(FontLibrary), FontLibraryWrap.__Register);
			
			translator.DelayWrapLoader(typeof(FontUtil), FontUtilWrap.__Register);
			
			translator.DelayWrapLoader(typeof(FtpUpDownLoad), FtpUpDownLoadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(FuncTest), FuncTestWrap.__Register);
			
			translator.DelayWrapLoader(typeof(GlobalCoroutine), GlobalCoroutineWrap.__Register);
			
			translator.DelayWrapLoader(typeof(HttpRequest), HttpRequestWrap.__Register);
			
			translator.DelayWrapLoader(typeof(ZipHelper), ZipHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(JsonObject), JsonObjectWrap.__Register);
			
			// Types from the `TinyJSON` namespace follow the same naming rule. `TinyJSON.JsonNode`
			// becomes `TinyJSONJsonNodeWrap`.
			translator.DelayWrapLoader(typeof(TinyJSON.JsonNode), TinyJSONJsonNodeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(TinyJSON.Parser), TinyJSONParserWrap.__Register);
			
			translator.DelayWrapLoader(typeof(TinyJSON.Printer), TinyJSONPrinterWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NoticeMessageType), NoticeMessageTypeWrap.__Register);
			
			translator.DelayWrapLoader(typeof(LocalNoticeMessage), LocalNoticeMessageWrap.__Register);
			
			// Every type under `PP.Network.Core` is registered by its full namespaced name. A
			// script reaches it through that full path, and its wrapper name is the path with the
			// dots removed.
			translator.DelayWrapLoader(typeof(PP.Network.Core.BytesHelper), PPNetworkCoreBytesHelperWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.ClientNet), PPNetworkCoreClientNetWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.NetPackageHead), PPNetworkCoreNetPackageHeadWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.NetPackage), PPNetworkCoreNetPackageWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PP.Network.Core.SocketNet), PPNetworkCoreSocketNetWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetConfig), NetConfigWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetDelayHandler), NetDelayHandlerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetNotifyHandler), NetNotifyHandlerWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetReconnectHandle), NetReconnectHandleWrap.__Register);
			
			translator.DelayWrapLoader(typeof(NetworkDetection), NetworkDetectionWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PPPackage), PPPackageWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PPPackageCfg), PPPackageCfgWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PPSocket), PPSocketWrap.__Register);
			
			translator.DelayWrapLoader(typeof(PPStickPackage), PPStickPackageWrap.__Register);
			
			// Protocol message types are bound one by one. A message type without its own line
			// gets no generated wrapper from this list, even when it only appears as a field of a
			// registered message. For example, `CSProto.Proto_OutDoorFullData` maps to
			// `CSProtoProto_OutDoorFullDataWrap`, so the namespace prefix and the type's own
			// `Proto_` prefix both stay in the name.
			translator.DelayWrapLoader(typeof(CSProto.Proto_OutDoorFullData), CSProtoProto_OutDoorFullDataWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_OutDoorUpdateData), CSProtoProto_OutDoorUpdateDataWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_EventItem), CSProtoProto_EventItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_GoodsItem), CSProtoProto_GoodsItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_Achievement), CSProtoProto_AchievementWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_SpriteItem), CSProtoProto_SpriteItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_SpecialtyItem), CSProtoProto_SpecialtyItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_SpecialtyHandbookItem), CSProtoProto_SpecialtyHandbookItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_DiaryItem), CSProtoProto_DiaryItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_PostcardItem), CSProtoProto_PostcardItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_SoundItem), CSProtoProto_SoundItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_GrassItem), CSProtoProto_GrassItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_PlantItem), CSProtoProto_PlantItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_FriendItem), CSProtoProto_FriendItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_MeetFriend), CSProtoProto_MeetFriendWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_MailItem), CSProtoProto_MailItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_ShopGoodsItem), CSProtoProto_ShopGoodsItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_MysteryShopGoodsItem), CSProtoProto_MysteryShopGoodsItemWrap.__Register);
			
			translator.DelayWrapLoader(typeof(CSProto.Proto_GoodsWithIndex), CSProtoProto_GoodsWithIndexWrap.__Register);
			
		}
		
		
    }
}
