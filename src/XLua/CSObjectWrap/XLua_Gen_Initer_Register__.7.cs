using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using Spine;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
	{
		/// <summary>
		/// Adds one batch of deferred loaders to the translator. Nothing from the wrap classes runs
		/// here. Each call only records which generated __Register method belongs to which type,
		/// and that method runs the first time a script touches the type. Startup cost is therefore
		/// one entry per type, however large the wrap class is.
		/// </summary>
		static void wrapInit34(LuaEnv luaenv, ObjectTranslator translator)
		{
			// A loader must be recorded before any script first reaches its type, so this batch
			// has to run before scripts start. Within the batch the order does not matter, since
			// each call stands alone and no loader runs here. Each type should appear once across
			// all batches, so that only one wrap class claims it.
			translator.DelayWrapLoader(typeof(SpriteDragStart), SpriteDragStartWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDragEnd), SpriteDragEndWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteIdle), SpriteIdleWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteWalk), SpriteWalkWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEat), SpriteEatWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteStatus), SpriteStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteView), SpriteViewWrap.__Register);
			// TimeLine and its event types are the game's own classes. No Unity timeline namespace
			// is imported here, so the unqualified names cannot bind to anything else.
			translator.DelayWrapLoader(typeof(TimeLine), TimeLineWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeLineEventType), TimeLineEventTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeLineEventWrapper), TimeLineEventWrapperWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeLineEvent), TimeLineEventWrap.__Register);
			translator.DelayWrapLoader(typeof(AreaManager), AreaManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(CMUIManager), CMUIManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(CommonUIDef), CommonUIDefWrap.__Register);
			translator.DelayWrapLoader(typeof(ConfigManager), ConfigManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideManager), GuideManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(IconManager), IconManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(IconPerfectConfigData), IconPerfectConfigDataWrap.__Register);
			translator.DelayWrapLoader(typeof(IconPerfrct), IconPerfrctWrap.__Register);
			translator.DelayWrapLoader(typeof(MsgDef), MsgDefWrap.__Register);
			translator.DelayWrapLoader(typeof(MsgManager), MsgManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(MusicManager), MusicManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(NetManager), NetManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(ResourcesMgr), ResourcesMgrWrap.__Register);
			// This unqualified SceneManager binds to the game's class only because
			// UnityEngine.SceneManagement is not imported. Adding that using would make the name
			// ambiguous and stop the file from compiling, so the name would then need full
			// qualification.
			translator.DelayWrapLoader(typeof(SceneManager), SceneManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneType), SceneTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(IQuestTime), IQuestTimeWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeManager), TimeManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(QuestMyselfTime), QuestMyselfTimeWrap.__Register);
			translator.DelayWrapLoader(typeof(QuestQQTime), QuestQQTimeWrap.__Register);
			translator.DelayWrapLoader(typeof(QuestTBTime), QuestTBTimeWrap.__Register);
			translator.DelayWrapLoader(typeof(QuestSNTime), QuestSNTimeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIRootMgr), UIRootMgrWrap.__Register);
			translator.DelayWrapLoader(typeof(WindowDef), WindowDefWrap.__Register);
			translator.DelayWrapLoader(typeof(WindowManager), WindowManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveModel), AchieveModelWrap.__Register);
			translator.DelayWrapLoader(typeof(AdsModel), AdsModelWrap.__Register);
			translator.DelayWrapLoader(typeof(AppSettingModel), AppSettingModelWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallModel), BlastBallModelWrap.__Register);
			translator.DelayWrapLoader(typeof(CodeExchangeModel), CodeExchangeModelWrap.__Register);
			translator.DelayWrapLoader(typeof(CommentsRlt), CommentsRltWrap.__Register);
			translator.DelayWrapLoader(typeof(CommentsModel), CommentsModelWrap.__Register);
			translator.DelayWrapLoader(typeof(CurrencyModel), CurrencyModelWrap.__Register);
			translator.DelayWrapLoader(typeof(DiaryModel), DiaryModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FeedbackModel), FeedbackModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterModel), FetterModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FirstChargeItem), FirstChargeItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FirstChargeModel), FirstChargeModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FlowerBasketModel), FlowerBasketModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendLettersModel), FriendLettersModelWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPlotChat), FriendPlotChatWrap.__Register);
		}
		
		/// <summary>
		/// A second batch in the same form as the one above. A line can move between batches
		/// freely, because each batch only records loaders and none of them depends on another.
		/// </summary>
		static void wrapInit35(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(FriendModel), FriendModelWrap.__Register);
			translator.DelayWrapLoader(typeof(GamePlayTipsModel), GamePlayTipsModelWrap.__Register);
			translator.DelayWrapLoader(typeof(GardenerModel), GardenerModelWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideModel), GuideModelWrap.__Register);
			translator.DelayWrapLoader(typeof(IncubatorModel), IncubatorModelWrap.__Register);
			translator.DelayWrapLoader(typeof(IndoorModel), IndoorModelWrap.__Register);
			translator.DelayWrapLoader(typeof(ItemModel), ItemModelWrap.__Register);
			translator.DelayWrapLoader(typeof(LanguageType), LanguageTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(LanguageModel), LanguageModelWrap.__Register);
			translator.DelayWrapLoader(typeof(AccountInfo), AccountInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(LoginModel), LoginModelWrap.__Register);
			translator.DelayWrapLoader(typeof(LotteryType), LotteryTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(LotteryModel), LotteryModelWrap.__Register);
			translator.DelayWrapLoader(typeof(LuggageDeskModel), LuggageDeskModelWrap.__Register);
			translator.DelayWrapLoader(typeof(MailModel), MailModelWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTModel), MapTTModelWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopModel), MysteryShopModelWrap.__Register);
			translator.DelayWrapLoader(typeof(NPCModel), NPCModelWrap.__Register);
			translator.DelayWrapLoader(typeof(OtherActiveModel), OtherActiveModelWrap.__Register);
			translator.DelayWrapLoader(typeof(OutdoorModel), OutdoorModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageTabType), PackageTabTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageModel), PackageModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PayUIItem), PayUIItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PayModel), PayModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PhotoModel), PhotoModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantModel), PlantModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStudyModel), PlantStudyModelWrap.__Register);
			translator.DelayWrapLoader(typeof(PokedexModel), PokedexModelWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleModel), RoleModelWrap.__Register);
			translator.DelayWrapLoader(typeof(ShareModel), ShareModelWrap.__Register);
			translator.DelayWrapLoader(typeof(ShopModel), ShopModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SignModel), SignModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SoundModel), SoundModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SpecialtyModel), SpecialtyModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundModel), SpriteCompoundModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEnegyModel), SpriteEnegyModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteModel), SpriteModelWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteStudyModel), SpriteStudyModelWrap.__Register);
			translator.DelayWrapLoader(typeof(StatisticsModel), StatisticsModelWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleModel), TitleModelWrap.__Register);
			translator.DelayWrapLoader(typeof(UrlModel), UrlModelWrap.__Register);
			translator.DelayWrapLoader(typeof(UserModel), UserModelWrap.__Register);
			// Wrap class names are the full type name with the dots removed. For example,
			// cn.sharesdk.unity3d.QQ becomes cnsharesdkunity3dQQWrap and Spine.Animation becomes
			// SpineAnimationWrap. Renaming or moving a type therefore changes the matching wrap
			// class name, and both sides must change together.
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.AndroidImpl), cnsharesdkunity3dAndroidImplWrap.__Register);
			// The ShareSDK types are written with their full namespace because cn.sharesdk.unity3d
			// is not among this file's usings. Without the prefix these names would not resolve.
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.ContentType), cnsharesdkunity3dContentTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.ShareContent), cnsharesdkunity3dShareContentWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.ShareSDK), cnsharesdkunity3dShareSDKWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.DevInfoSet), cnsharesdkunity3dDevInfoSetWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.DevInfo), cnsharesdkunity3dDevInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.SinaWeiboDevInfo), cnsharesdkunity3dSinaWeiboDevInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.TencentWeiboDevInfo), cnsharesdkunity3dTencentWeiboDevInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.QQ), cnsharesdkunity3dQQWrap.__Register);
		}
		
		/// <summary>
		/// A third batch in the same form. It carries on the ShareSDK platform classes and then
		/// registers the Spine runtime types.
		/// </summary>
		static void wrapInit36(LuaEnv luaenv, ObjectTranslator translator)
		{
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.QZone), cnsharesdkunity3dQZoneWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.WeChat), cnsharesdkunity3dWeChatWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.WeChatMoments), cnsharesdkunity3dWeChatMomentsWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.WeChatFavorites), cnsharesdkunity3dWeChatFavoritesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Facebook), cnsharesdkunity3dFacebookWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Twitter), cnsharesdkunity3dTwitterWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Renren), cnsharesdkunity3dRenrenWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.KaiXin), cnsharesdkunity3dKaiXinWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Email), cnsharesdkunity3dEmailWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.ShortMessage), cnsharesdkunity3dShortMessageWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Douban), cnsharesdkunity3dDoubanWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.YouDao), cnsharesdkunity3dYouDaoWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Evernote), cnsharesdkunity3dEvernoteWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.EvernoteInternational), cnsharesdkunity3dEvernoteInternationalWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.LinkedIn), cnsharesdkunity3dLinkedInWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.GooglePlus), cnsharesdkunity3dGooglePlusWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.FourSquare), cnsharesdkunity3dFourSquareWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Pinterest), cnsharesdkunity3dPinterestWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Flickr), cnsharesdkunity3dFlickrWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Tumblr), cnsharesdkunity3dTumblrWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Dropbox), cnsharesdkunity3dDropboxWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.VKontakte), cnsharesdkunity3dVKontakteWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Instagram), cnsharesdkunity3dInstagramWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Yixin), cnsharesdkunity3dYixinWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.YixinMoments), cnsharesdkunity3dYixinMomentsWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Mingdao), cnsharesdkunity3dMingdaoWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Line), cnsharesdkunity3dLineWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.KakaoTalk), cnsharesdkunity3dKakaoTalkWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.KakaoStory), cnsharesdkunity3dKakaoStoryWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.WhatsApp), cnsharesdkunity3dWhatsAppWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Bluetooth), cnsharesdkunity3dBluetoothWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Pocket), cnsharesdkunity3dPocketWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Instapaper), cnsharesdkunity3dInstapaperWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.FacebookMessenger), cnsharesdkunity3dFacebookMessengerWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Copy), cnsharesdkunity3dCopyWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.YixinSeries), cnsharesdkunity3dYixinSeriesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.YixinFavorites), cnsharesdkunity3dYixinFavoritesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.AliSocial), cnsharesdkunity3dAliSocialWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.AliSocialMoments), cnsharesdkunity3dAliSocialMomentsWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Dingding), cnsharesdkunity3dDingdingWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.WechatSeries), cnsharesdkunity3dWechatSeriesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.QQSeries), cnsharesdkunity3dQQSeriesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.KakaoSeries), cnsharesdkunity3dKakaoSeriesWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.Youtube), cnsharesdkunity3dYoutubeWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.MeiPai), cnsharesdkunity3dMeiPaiWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.CMCC), cnsharesdkunity3dCMCCWrap.__Register);
			translator.DelayWrapLoader(typeof(cn.sharesdk.unity3d.ShareSDKImpl), cnsharesdkunity3dShareSDKImplWrap.__Register);
			// Spine.Animation has to stay qualified even though Spine is imported. UnityEngine,
			// also imported, has its own Animation type, so the bare name would be ambiguous. The
			// other Spine types keep the same prefix so the list reads the same.
			translator.DelayWrapLoader(typeof(Spine.Animation), SpineAnimationWrap.__Register);
			// Each Spine timeline class gets its own entry. A script reaching a derived timeline
			// type gets the binding recorded for that exact type, so each one the scripts use
			// needs its own line.
			translator.DelayWrapLoader(typeof(Spine.CurveTimeline), SpineCurveTimelineWrap.__Register);
			translator.DelayWrapLoader(typeof(Spine.RotateTimeline), SpineRotateTimelineWrap.__Register);
			translator.DelayWrapLoader(typeof(Spine.TranslateTimeline), SpineTranslateTimelineWrap.__Register);
		}
	}
}
