using XLua;
using UnityEngine;
using PP.Network;
namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
	
        /// <summary>
        /// Adds deferred loaders for the research, mail, map travel, activity, achievement and
        /// friend messages. DelayWrapLoader only records the type with its __Register callback. The
        /// callback runs the first time a script reaches that type through CS, so startup does not
        /// pay for building every type's Lua table up front. An entry takes effect only once this
        /// method has run, so the method must run before any script touches these types.
        /// </summary>
        private static void wrapInit23(LuaEnv luaenv, ObjectTranslator translator)
		{
		    // Entries are keyed by type, so their order in these lists does not matter.
		    // Registering a type that already has an entry replaces the earlier callback instead
		    // of adding a second one.
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetSpriteResearchInfo_Ret), CSProtoS2C_Msg_GetSpriteResearchInfo_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpriteReserchFinish_Notify), CSProtoS2C_Msg_SpriteReserchFinish_NotifyWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SpeedUpSp_Req), CSProtoC2S_Msg_SpeedUpSp_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CancelSpeedUpSp_Req), CSProtoC2S_Msg_CancelSpeedUpSp_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishSpriteReaserch_Req), CSProtoC2S_Msg_FinishSpriteReaserch_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FlowerResearchFinish_Notify), CSProtoS2C_Msg_FlowerResearchFinish_NotifyWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CancelSpeedUpSp_Ret), CSProtoS2C_Msg_CancelSpeedUpSp_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CancelSpeedUpFr_Req), CSProtoC2S_Msg_CancelSpeedUpFr_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CancelSpeedUpFr_Ret), CSProtoS2C_Msg_CancelSpeedUpFr_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FinishSpriteReaserch_Ret), CSProtoS2C_Msg_FinishSpriteReaserch_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SpeedUpSp_Ret), CSProtoS2C_Msg_SpeedUpSp_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CreateNextRequstFlower_Req), CSProtoC2S_Msg_CreateNextRequstFlower_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CreateNextRequstFlower_Ret), CSProtoS2C_Msg_CreateNextRequstFlower_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CreateNextRequstSpEnergy_Req), CSProtoC2S_Msg_CreateNextRequstSpEnergy_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CreateNextRequstSpEnergy_Ret), CSProtoS2C_Msg_CreateNextRequstSpEnergy_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ObtainAllMail_Req), CSProtoC2S_Msg_ObtainAllMail_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ObtainAllMail_Ret), CSProtoS2C_Msg_ObtainAllMail_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ExchangeAdGiftBox_Req), CSProtoC2S_Msg_ExchangeAdGiftBox_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ExchangeAdGiftBox_Ret), CSProtoS2C_Msg_ExchangeAdGiftBox_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_ColletSpSurprise_Req), CSProtoC2S_Msg_ColletSpSurprise_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_ColletSpSurprise_Ret), CSProtoS2C_Msg_ColletSpSurprise_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_StartMapTravel_Req), CSProtoC2S_Msg_StartMapTravel_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetMapTravelNote_Req), CSProtoC2S_Msg_GetMapTravelNote_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_StartMapTravel_Ret), CSProtoS2C_Msg_StartMapTravel_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetMapTravelNote_Ret), CSProtoS2C_Msg_GetMapTravelNote_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FinishMapTravel_Req), CSProtoC2S_Msg_FinishMapTravel_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AnswerOptionEvent_Req), CSProtoC2S_Msg_AnswerOptionEvent_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FinishMapTravel_Ret), CSProtoS2C_Msg_FinishMapTravel_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AnswerOptionEvent_Ret), CSProtoS2C_Msg_AnswerOptionEvent_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetAdDataInfo_Req), CSProtoC2S_Msg_GetAdDataInfo_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetAdDataInfo_Ret), CSProtoS2C_Msg_GetAdDataInfo_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_OpenOtherActivity_Req), CSProtoC2S_Msg_OpenOtherActivity_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CloseOtherActivity_Req), CSProtoC2S_Msg_CloseOtherActivity_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_OpenOtherActivity_Ret), CSProtoS2C_Msg_OpenOtherActivity_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CloseOtherActivity_Ret), CSProtoS2C_Msg_CloseOtherActivity_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetRoleAchieveInfo_Req), CSProtoC2S_Msg_GetRoleAchieveInfo_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetRoleAchieveInfo_Ret), CSProtoS2C_Msg_GetRoleAchieveInfo_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_AchieveAward_Req), CSProtoC2S_Msg_AchieveAward_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_AchieveAward_Ret), CSProtoS2C_Msg_AchieveAward_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetFriendInfoList_Req), CSProtoC2S_Msg_GetFriendInfoList_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetFriendInfo_Req), CSProtoC2S_Msg_GetFriendInfo_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetFriendInfo_Ret), CSProtoS2C_Msg_GetFriendInfo_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_CheckNick_Req), CSProtoC2S_Msg_CheckNick_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_CheckNick_Ret), CSProtoS2C_Msg_CheckNick_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetFriendInfoList_Ret), CSProtoS2C_Msg_GetFriendInfoList_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UpdateFriendInfo_Req), CSProtoC2S_Msg_UpdateFriendInfo_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpdateFriendInfo_Ret), CSProtoS2C_Msg_UpdateFriendInfo_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_MatchingFriends_Req), CSProtoC2S_Msg_MatchingFriends_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_MatchingFriends_Ret), CSProtoS2C_Msg_MatchingFriends_RetWrap.__Register);
				
		    // This type gets its own entry, like the request and response messages around it.
		    // Removing it affects only scripts that reach this exact type, not the entries listed
		    // next to it.
		    translator.DelayWrapLoader(typeof(CSProto.C2S_RelationBase), CSProtoC2S_RelationBaseWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_RelieveRelation_Req), CSProtoC2S_Msg_RelieveRelation_ReqWrap.__Register);
				
        }
        /// <summary>
        /// Finishes the friend mail messages, then adds the network helper, the object pool and the
        /// platform-facing types: events, sharing, saving images, ads, payments and the SDK entry
        /// points. The same rules apply here: nothing runs until a script first reaches each type.
        /// </summary>
        private static void wrapInit24(LuaEnv luaenv, ObjectTranslator translator)
		{
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_RelieveRelation_Ret), CSProtoS2C_Msg_RelieveRelation_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_EstablishRelation_Req), CSProtoC2S_Msg_EstablishRelation_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_EstablishRelation_Ret), CSProtoS2C_Msg_EstablishRelation_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SendFriendMail_Req), CSProtoC2S_Msg_SendFriendMail_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SendFriendMail_Ret), CSProtoS2C_Msg_SendFriendMail_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_SaveMail_Req), CSProtoC2S_Msg_SaveMail_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_SaveMail_Ret), CSProtoS2C_Msg_SaveMail_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_GetMail_Req), CSProtoC2S_Msg_GetMail_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_GetMail_Ret), CSProtoS2C_Msg_GetMail_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_FriendsMailList_Req), CSProtoC2S_Msg_FriendsMailList_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_FriendsMailList_Ret), CSProtoS2C_Msg_FriendsMailList_RetWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.C2S_Msg_UpdateFriendMailStatus_Req), CSProtoC2S_Msg_UpdateFriendMailStatus_ReqWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(CSProto.S2C_Msg_UpdateFriendMailStatus_Ret), CSProtoS2C_Msg_UpdateFriendMailStatus_RetWrap.__Register);
				
		    // The outer type and its nested PkgCmd each need their own entry. A nested type is
		    // looked up as a type in its own right, and without an entry it falls back to
		    // reflection rather than its registered wrapper.
		    translator.DelayWrapLoader(typeof(PP.Network.ProtoHelper), PPNetworkProtoHelperWrap.__Register);
				
		    translator.DelayWrapLoader(typeof(PP.Network.ProtoHelper.PkgCmd), PPNetworkProtoHelperPkgCmdWrap.__Register);
				
		    // The pool is exposed to scripts alongside the protocol helpers. Its wrapper is built
		    // only when a script first uses it.
		    translator.DelayWrapLoader(typeof(TransObjPool), TransObjPoolWrap.__Register);
				
	        // Platform bridges for sharing and saving images are listed for both mobile platforms,
	        // together with their status types. Scripts can pick one at run time without the
	        // other's wrapper ever being built.
	        translator.DelayWrapLoader(typeof(OnNGUIEventHandle), OnNGUIEventHandleWrap.__Register);
	        translator.DelayWrapLoader(typeof(PhoneShakeOneShake), PhoneShakeOneShakeWrap.__Register);
	        translator.DelayWrapLoader(typeof(AndroidSaveImg2Album), AndroidSaveImg2AlbumWrap.__Register);
	        translator.DelayWrapLoader(typeof(AndroidShare), AndroidShareWrap.__Register);
	        translator.DelayWrapLoader(typeof(IOSSaveImg2Album), IOSSaveImg2AlbumWrap.__Register);
	        translator.DelayWrapLoader(typeof(IOSShare), IOSShareWrap.__Register);
	        translator.DelayWrapLoader(typeof(PlatformBridge), PlatformBridgeWrap.__Register);
	        translator.DelayWrapLoader(typeof(SaveImageStatus), SaveImageStatusWrap.__Register);
	        translator.DelayWrapLoader(typeof(SaveImage2AlbumNative), SaveImage2AlbumNativeWrap.__Register);
	        translator.DelayWrapLoader(typeof(ShareStatus), ShareStatusWrap.__Register);
	        translator.DelayWrapLoader(typeof(ShareNative), ShareNativeWrap.__Register);
	        translator.DelayWrapLoader(typeof(RandomElfs), RandomElfsWrap.__Register);
	        translator.DelayWrapLoader(typeof(S2CDataStructSW), S2CDataStructSWWrap.__Register);
	        translator.DelayWrapLoader(typeof(ScreenTouchHelper), ScreenTouchHelperWrap.__Register);
	        // The factory, the result type, the base plugin class and every concrete ad plugin
	        // each have an entry. A script that reaches a concrete plugin type gets that type's
	        // own wrapper rather than only the base class's.
	        translator.DelayWrapLoader(typeof(AdsFactory), AdsFactoryWrap.__Register);
	        translator.DelayWrapLoader(typeof(AdsRlt), AdsRltWrap.__Register);
	        translator.DelayWrapLoader(typeof(AdsSDKPluginBase), AdsSDKPluginBaseWrap.__Register);
	        translator.DelayWrapLoader(typeof(ChannelAdsPlugin), ChannelAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(BilibiliAdsPlugin), BilibiliAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(IOSAdsPlugin), IOSAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(MeituAdsPlugin), MeituAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(NubiaAdsPlugin), NubiaAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(OfficialAdsPlugin), OfficialAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(TaptapAdsPlugin), TaptapAdsPluginWrap.__Register);
	        translator.DelayWrapLoader(typeof(YomobAdsPlugin), YomobAdsPluginWrap.__Register);
	        // Payment proxies and the in-app purchase config and master are registered together,
	        // so a script can reach any of them on demand. Dropping one only affects scripts that
	        // use that type.
	        translator.DelayWrapLoader(typeof(AiBeiPayProxy), AiBeiPayProxyWrap.__Register);
	        translator.DelayWrapLoader(typeof(IAPConfig), IAPConfigWrap.__Register);
	        translator.DelayWrapLoader(typeof(IAPMaster), IAPMasterWrap.__Register);
	        translator.DelayWrapLoader(typeof(IOSPayProxy), IOSPayProxyWrap.__Register);
	        translator.DelayWrapLoader(typeof(NubiaMP4Copy), NubiaMP4CopyWrap.__Register);
	        // The callback, interface and main SDK types are listed individually. Each one's
	        // wrapper loads on its own first use, independent of the others.
	        translator.DelayWrapLoader(typeof(JavaICallback), JavaICallbackWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKCallback), SDKCallbackWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKInterface), SDKInterfaceWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKInterfaceAndroid), SDKInterfaceAndroidWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKMain), SDKMainWrap.__Register);
        }
        /// <summary>
        /// Adds login and verification, share and SMS factories with their implementations, visual
        /// effect helpers, swarm movement, threading helpers and the drag and UI layout components.
        /// </summary>
        private static void wrapInit25(LuaEnv luaenv, ObjectTranslator translator)
		{
	        // Login proxies, their base class, the verification config and its data type each get
	        // a separate entry. A script that reaches only one of them builds only that wrapper.
	        translator.DelayWrapLoader(typeof(LoginType), LoginTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKProxyBase), SDKProxyBaseWrap.__Register);
	        translator.DelayWrapLoader(typeof(CommonSDKProxy), CommonSDKProxyWrap.__Register);
	        translator.DelayWrapLoader(typeof(LoginVerifyConfig), LoginVerifyConfigWrap.__Register);
	        translator.DelayWrapLoader(typeof(VerifyJsonData), VerifyJsonDataWrap.__Register);
	        translator.DelayWrapLoader(typeof(LoginVerifyProxy), LoginVerifyProxyWrap.__Register);
	        translator.DelayWrapLoader(typeof(PPSDKProxy), PPSDKProxyWrap.__Register);
	        translator.DelayWrapLoader(typeof(SDKProxyFactory), SDKProxyFactoryWrap.__Register);
	        // Every share and SMS implementation is listed next to the factory that picks among
	        // them. This way whichever object the factory hands a script already has a wrapper
	        // waiting.
	        translator.DelayWrapLoader(typeof(IosShareSDK), IosShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(OfficialShareSDK), OfficialShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(TaptapShareSDK), TaptapShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(UCShareSDK), UCShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(MyShareSDK), MyShareSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(ShareSDKFactory), ShareSDKFactoryWrap.__Register);
	        translator.DelayWrapLoader(typeof(TaptapSMSSDK), TaptapSMSSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(MySMSSDK), MySMSSDKWrap.__Register);
	        translator.DelayWrapLoader(typeof(SMSSDKFactory), SMSSDKFactoryWrap.__Register);
	        translator.DelayWrapLoader(typeof(GoToMarket), GoToMarketWrap.__Register);
	        translator.DelayWrapLoader(typeof(GuideBg), GuideBgWrap.__Register);
	        translator.DelayWrapLoader(typeof(RapidBlurEffect), RapidBlurEffectWrap.__Register);
	        translator.DelayWrapLoader(typeof(RandomSpineInterval), RandomSpineIntervalWrap.__Register);
	        translator.DelayWrapLoader(typeof(RandomSpineInterval2), RandomSpineInterval2Wrap.__Register);
	        translator.DelayWrapLoader(typeof(StreamingAssetsLoader), StreamingAssetsLoaderWrap.__Register);
	        // SwarmController and its nested Agent are registered separately, for the same reason
	        // as ProtoHelper and PkgCmd above. Scripts that touch only the controller never build
	        // the Agent wrapper.
	        translator.DelayWrapLoader(typeof(Swarm.SwarmController), SwarmSwarmControllerWrap.__Register);
	        translator.DelayWrapLoader(typeof(Swarm.SwarmController.Agent), SwarmSwarmControllerAgentWrap.__Register);
	        translator.DelayWrapLoader(typeof(Swarm.TransformSwarm), SwarmTransformSwarmWrap.__Register);
	        translator.DelayWrapLoader(typeof(Swarm.TransformSwarm2D), SwarmTransformSwarm2DWrap.__Register);
	        translator.DelayWrapLoader(typeof(SyncEventHelper), SyncEventHelperWrap.__Register);
	        translator.DelayWrapLoader(typeof(WorkThread), WorkThreadWrap.__Register);
	        translator.DelayWrapLoader(typeof(MoveAnimation), MoveAnimationWrap.__Register);
	        translator.DelayWrapLoader(typeof(PopMoveAnimation), PopMoveAnimationWrap.__Register);
	        translator.DelayWrapLoader(typeof(BgScrollType), BgScrollTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(BgScroll), BgScrollWrap.__Register);
	        translator.DelayWrapLoader(typeof(BlockAline), BlockAlineWrap.__Register);
	        translator.DelayWrapLoader(typeof(Box2DAdptiveUIWidght), Box2DAdptiveUIWidghtWrap.__Register);
	        translator.DelayWrapLoader(typeof(BtnUpDownType), BtnUpDownTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(BtnUpDownTab), BtnUpDownTabWrap.__Register);
	        translator.DelayWrapLoader(typeof(ClampContentBetterLb), ClampContentBetterLbWrap.__Register);
	        translator.DelayWrapLoader(typeof(ContentResizeBg), ContentResizeBgWrap.__Register);
	        // The drag components and their type values are each listed, so a script can reach any
	        // of them directly. Each wrapper is built only on that type's first use.
	        translator.DelayWrapLoader(typeof(DragDropItem), DragDropItemWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragLabel), DragLabelWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragLabelRoot), DragLabelRootWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragItemMono), DragItemMonoWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragType), DragTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMono), DragMonoWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePage), DragMovePageWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePageItem), DragMovePageItemWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePageType), DragMovePageTypeWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePagePanel), DragMovePagePanelWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragMovePagePanelDync), DragMovePagePanelDyncWrap.__Register);
	        translator.DelayWrapLoader(typeof(DragItem), DragItemWrap.__Register);
        }
    }
}
