namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__ {
	/// <summary>
	/// Registers lazy Lua bindings for a batch of UI widget, animation and utility types.
	/// DelayWrapLoader only stores each wrap's __Register delegate against its Type. The delegate
	/// runs the first time Lua touches that type, so nothing here builds a metatable or loads a
	/// wrap class up front. Because the work is deferred and keyed by Type, the order of calls
	/// inside the method does not change behaviour.
	/// </summary>
	private static void wrapInit26(LuaEnv luaenv, ObjectTranslator translator)
        {
			// Each typeof must be paired with the __Register of the wrap generated for that same
			// type. A mismatched pair would make Lua see one type's members through another type's
			// metatable, and nothing here checks that they match.
			translator.DelayWrapLoader(typeof(DragMoveType), DragMoveTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(DragPanel), DragPanelWrap.__Register);
			translator.DelayWrapLoader(typeof(ElfMoveAni), ElfMoveAniWrap.__Register);
			translator.DelayWrapLoader(typeof(FadeType), FadeTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(FadeInOutMono), FadeInOutMonoWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameAnimation), FrameAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameAnimationAtlas), FrameAnimationAtlasWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameAnimationAtlasBetter), FrameAnimationAtlasBetterWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameAnimationChild), FrameAnimationChildWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameAnimationChildBetter), FrameAnimationChildBetterWrap.__Register);
			translator.DelayWrapLoader(typeof(FrameConfigAnimationAtlas), FrameConfigAnimationAtlasWrap.__Register);
			// A nested type is keyed by its own Type, not its outer class. The wrap name joins the
			// outer and inner names, so renaming either class changes the wrap class this line
			// refers to.
			translator.DelayWrapLoader(typeof(FrameConfigAnimationAtlas.FrameAnimationItem), FrameConfigAnimationAtlasFrameAnimationItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FramePosAnimation), FramePosAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(FullSceneUIAdaptor), FullSceneUIAdaptorWrap.__Register);
			// For a namespaced type, the wrap class name joins the namespace segments and the type
			// name. Moving the type to another namespace changes the wrap name this line needs.
			translator.DelayWrapLoader(typeof(PP.Fun.FunAnimation), PPFunFunAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(IconLoadProxy), IconLoadProxyWrap.__Register);
			translator.DelayWrapLoader(typeof(LimitUIWidgetSize), LimitUIWidgetSizeWrap.__Register);
			translator.DelayWrapLoader(typeof(LocalizationLabel), LocalizationLabelWrap.__Register);
			translator.DelayWrapLoader(typeof(MixedLabel), MixedLabelWrap.__Register);
			translator.DelayWrapLoader(typeof(LabelStyle), LabelStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(MixLabelNormal), MixLabelNormalWrap.__Register);
			translator.DelayWrapLoader(typeof(MFontType), MFontTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MLabel), MLabelWrap.__Register);
			translator.DelayWrapLoader(typeof(MDragScrollView), MDragScrollViewWrap.__Register);
			translator.DelayWrapLoader(typeof(MScrollViewItem), MScrollViewItemWrap.__Register);
			translator.DelayWrapLoader(typeof(ObjInstantian), ObjInstantianWrap.__Register);
			translator.DelayWrapLoader(typeof(ObjInstantianDync), ObjInstantianDyncWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneChangeAnimation), SceneChangeAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneChangeAnimation2), SceneChangeAnimation2Wrap.__Register);
			translator.DelayWrapLoader(typeof(ScrollViewTop), ScrollViewTopWrap.__Register);
			translator.DelayWrapLoader(typeof(TabBtnGroup), TabBtnGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(TabGroup), TabGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(TabMoveBtn), TabMoveBtnWrap.__Register);
			translator.DelayWrapLoader(typeof(AdaptType), AdaptTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIAdaptive), UIAdaptiveWrap.__Register);
			translator.DelayWrapLoader(typeof(UILabelVerticalHelper), UILabelVerticalHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(WrapContent), WrapContentWrap.__Register);
			// From here the batch switches from components to helper types. Registration works the
			// same for them, keyed only by Type, so they can sit in any of these numbered methods.
			translator.DelayWrapLoader(typeof(DeepCopyUtil), DeepCopyUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(Extension), ExtensionWrap.__Register);
			translator.DelayWrapLoader(typeof(FileUtility), FileUtilityWrap.__Register);
			translator.DelayWrapLoader(typeof(GameObjDetector), GameObjDetectorWrap.__Register);
			translator.DelayWrapLoader(typeof(MemoryUtil), MemoryUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(OutLog), OutLogWrap.__Register);
			translator.DelayWrapLoader(typeof(RandomUtil), RandomUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(ReflectHelper), ReflectHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(ReflectionHelper), ReflectionHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(SerializationUtil), SerializationUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(ShieldWord), ShieldWordWrap.__Register);
			translator.DelayWrapLoader(typeof(TimeUtil), TimeUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(UtilTools), UtilToolsWrap.__Register);
			// Last entry of this batch. Adding a type only needs another pair of the same shape in
			// any of the numbered methods, since none of them depends on another having run first.
			translator.DelayWrapLoader(typeof(XorUtil), XorUtilWrap.__Register);
        }

	/// <summary>
	/// Registers lazy bindings for the Lua base classes, event types, scene classes and loading
	/// tasks. Nothing is built until Lua first uses a type, so a scene class listed here costs only
	/// a dictionary entry until a script reaches it.
	/// </summary>
	private static void wrapInit27(LuaEnv luaenv, ObjectTranslator translator)
        {
			// The XLua-prefixed base types sit beside the plain bases (CommonUIBase, PopUIBase,
			// SceneBase, UIBase) listed further down. Each still needs its own entry, because one
			// Type's entry covers only that Type.
			translator.DelayWrapLoader(typeof(XLuaCommonUIBase), XLuaCommonUIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaManager), XLuaManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(Injection), InjectionWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaMonoBehaviour), XLuaMonoBehaviourWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaPopUIBase), XLuaPopUIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaSceneBase), XLuaSceneBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaUIWraper), XLuaUIWraperWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaCoroutineRunner), XLuaCoroutineRunnerWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaExtension), XLuaExtensionWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaHelper), XLuaHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(CommonUIBase), CommonUIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(MsgMonoBase), MsgMonoBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(EventHandleType), EventHandleTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(EventAniamtionType), EventAniamtionTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(OnEventHandle), OnEventHandleWrap.__Register);
			translator.DelayWrapLoader(typeof(PopUIBase), PopUIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(CMUIHookParam), CMUIHookParamWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneBase), SceneBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(TransformContainer), TransformContainerWrap.__Register);
			translator.DelayWrapLoader(typeof(BetterTransform), BetterTransformWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBase), UIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveScene), AchieveSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallScene), BlastBallSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(ShowType), ShowTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(DiaryScene), DiarySceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterDetailScene), FetterDetailSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterScene), FetterSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterWriteScene), FetterWriteSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendChatScene), FriendChatSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendDetailScene), FriendDetailSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendLettersScene), FriendLettersSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideScene), GuideSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(HealthGameScene), HealthGameSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(IncubatorScene), IncubatorSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(IndoorScene), IndoorSceneWrap.__Register);
			// The loading-task entries that follow are keyed separately from ILoadingTask.
			// Registering this one binds members only for the exact Type passed in.
			translator.DelayWrapLoader(typeof(ILoadingTask), ILoadingTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(LoadingScene), LoadingSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(ForceUpdateTask), ForceUpdateTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(ABUpdateTask), ABUpdateTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(EmptyTask), EmptyTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(NetTask), NetTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(NBYMP4CopyTask), NBYMP4CopyTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(LoginScene), LoginSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(LogoScene), LogoSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(LotteryScene), LotterySceneWrap.__Register);
			translator.DelayWrapLoader(typeof(OutdoorScene), OutdoorSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(PhotoScene), PhotoSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(PokedexScene), PokedexSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(RecordScene), RecordSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(ShopKind), ShopKindWrap.__Register);
			translator.DelayWrapLoader(typeof(ShopScene), ShopSceneWrap.__Register);
        }

	/// <summary>
	/// Registers lazy bindings for the remaining scenes, the UICM types and the first part of the
	/// pop-up windows.
	/// </summary>
	private static void wrapInit28(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(SoundScene), SoundSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundScene), SpriteCompoundSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteScene), SpriteSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(WebViewScene), WebViewSceneWrap.__Register);
			// The UICM types form their own group here. Each gets a distinct entry, and since
			// registration is keyed by Type, splitting the group across methods would not change
			// what Lua sees.
			translator.DelayWrapLoader(typeof(DayNightUICM), DayNightUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(FirstChUICM), FirstChUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(MenuUICM), MenuUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(MoneyUICM), MoneyUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(OutdoorInhomeUICM), OutdoorInhomeUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(OutdootSpComUICM), OutdootSpComUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteMenuUICM), SpriteMenuUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(SelectionType), SelectionTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SpritePackageUICM), SpritePackageUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(TicketUICM), TicketUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(VipUICM), VipUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveDetailUI), AchieveDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveNoticeUI), AchieveNoticeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ADSExchangeFailUI), ADSExchangeFailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ADSGiftsUI), ADSGiftsUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ADSUI), ADSUIWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallChoosePatternUI), BlastBallChoosePatternUIWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallGameFailUI), BlastBallGameFailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallGameSucUI), BlastBallGameSucUIWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallSliderUI), BlastBallSliderUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ChooseFertUI), ChooseFertUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ChoosePlantToolUI), ChoosePlantToolUIWrap.__Register);
			translator.DelayWrapLoader(typeof(ClauseDetailUI), ClauseDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(CodeExchangeUI), CodeExchangeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(CustomerSvrUI), CustomerSvrUIWrap.__Register);
			translator.DelayWrapLoader(typeof(DiaryDetailUI), DiaryDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(DoingLotteryUI), DoingLotteryUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FeedbackUI), FeedbackUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterChoosePhotoUI), FetterChoosePhotoUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterChooseSexUI), FetterChooseSexUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterInputLbUI), FetterInputLbUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterLettersDetailUI), FetterLettersDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterLetterUI), FetterLetterUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterNoticeUI), FetterNoticeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterRenameUI), FetterRenameUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterSearchUI), FetterSearchUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FirstRechargeUI), FirstRechargeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendBGStoryUI), FriendBGStoryUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendIntroUI), FriendIntroUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendLettersDetailUI), FriendLettersDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendLetterUI), FriendLetterUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPlotUI), FriendPlotUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPromptUI), FriendPromptUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GainGiftUI), GainGiftUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GainPlantGiftUI), GainPlantGiftUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GainSpriteUI), GainSpriteUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GainTreasureSpUI), GainTreasureSpUIWrap.__Register);
		}

	/// <summary>
	/// Registers lazy bindings for the rest of the pop-up windows and their parameter and
	/// enum-style companions. Companion types such as MessageBoxParam or PromptType need their own
	/// entries if scripts use them, because registering a window's type does not also cover them.
	/// </summary>
	private static void wrapInit29(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(GainUI), GainUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GamePlayDesUI), GamePlayDesUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GiftLottoUI), GiftLottoUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideNoteUI), GuideNoteUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideOverPrizeUI), GuideOverPrizeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideUI), GuideUIWrap.__Register);
			translator.DelayWrapLoader(typeof(HammerSelectUI), HammerSelectUIWrap.__Register);
			translator.DelayWrapLoader(typeof(HelpUI), HelpUIWrap.__Register);
			translator.DelayWrapLoader(typeof(IncubatorPromptUI), IncubatorPromptUIWrap.__Register);
			translator.DelayWrapLoader(typeof(InsideRoomUI), InsideRoomUIWrap.__Register);
			translator.DelayWrapLoader(typeof(LotteryProbUI), LotteryProbUIWrap.__Register);
			translator.DelayWrapLoader(typeof(LuggageDeskTabType), LuggageDeskTabTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(LuggageDeskUI), LuggageDeskUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MailDetailUI), MailDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(LongList), LongListWrap.__Register);
			translator.DelayWrapLoader(typeof(MailUI), MailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTPrizeUI), MapTTPrizeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTSelectType), MapTTSelectTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTSelectEventUI), MapTTSelectEventUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTUI), MapTTUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MaskUI), MaskUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MaskUIHelper), MaskUIHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(MessageBoxType), MessageBoxTypeWrap.__Register);
			// The MessageBox group takes four separate entries (type, param, UI, helper). Scripts
			// that build a MessageBoxParam go through this entry, not through MessageBoxUI's.
			translator.DelayWrapLoader(typeof(MessageBoxParam), MessageBoxParamWrap.__Register);
			translator.DelayWrapLoader(typeof(MessageBoxUI), MessageBoxUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MessageBoxHelper), MessageBoxHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopUI), MysteryShopUIWrap.__Register);
			translator.DelayWrapLoader(typeof(NGainGiftUI), NGainGiftUIWrap.__Register);
			translator.DelayWrapLoader(typeof(NoteUI), NoteUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageStyle), PackageStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageUI), PackageUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PayUIType), PayUITypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PayUI), PayUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PhotoDetailUI), PhotoDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantCollectUI), PlantCollectUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantLevelUpNoticeUI), PlantLevelUpNoticeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantPokedexUI), PlantPokedexUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantPromptUI), PlantPromptUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantResearchUI), PlantResearchUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStudyCompleteUI), PlantStudyCompleteUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantUI), PlantUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardFullScreenUI), PostcardFullScreenUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PrizeDetailUI), PrizeDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(PromptType), PromptTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PromptUI), PromptUIWrap.__Register);
			translator.DelayWrapLoader(typeof(RecordDetailUI), RecordDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(RenameUI), RenameUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SettingUI), SettingUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SignSucUI), SignSucUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SignUI), SignUIWrap.__Register);
            // Last entry of the batch. A type that appears in none of these methods gets no
            // generated wrap from here when Lua accesses it.
            translator.DelayWrapLoader(typeof(SmallItemPrizeParam), SmallItemPrizeParamWrap.__Register);
        }
    }
}
