using XLua;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
	    
        /// <summary>
        /// Records deferred loaders for one batch of types. Nothing is bound into the Lua state
        /// here; each call only stores the type's __Register method, so the cost of building a
        /// binding is paid only when a script first reaches that type.
        /// </summary>
        static void wrapInit30(LuaEnv luaenv, ObjectTranslator translator)
        {
			// xLua runs SmallItemPrizeUIWrap.__Register the first time a script touches
			// SmallItemPrizeUI, and that call builds the type's Lua metatable. If an entry is
			// removed, scripts can still reach the type through xLua's reflection fallback. That
			// fallback is slower and goes by reflection instead of the generated wrapper, so
			// removing a line does not hide the type from scripts.
			translator.DelayWrapLoader(typeof(SmallItemPrizeUI), SmallItemPrizeUIWrap.__Register);
			// The order of these entries does not decide the order of loading, because each loader
			// runs on its own when its type is first used. Entries can be moved within a batch or
			// between the wrapInit methods without changing behavior, as long as every type is
			// still listed somewhere.
			translator.DelayWrapLoader(typeof(SoundDetailUI), SoundDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpBackNoticeUI), SpBackNoticeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCombineHelpUI), SpriteCombineHelpUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundSuccUI), SpriteCompoundSuccUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEnegyBoxUI), SpriteEnegyBoxUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteLevelUpNoticeUI), SpriteLevelUpNoticeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpritePromptUI), SpritePromptUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriterPokedexUI), SpriterPokedexUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteStoryUI), SpriteStoryUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteStudyUI), SpriteStudyUIWrap.__Register);
			translator.DelayWrapLoader(typeof(StatisticsUI), StatisticsUIWrap.__Register);
			translator.DelayWrapLoader(typeof(StudyTaskUI), StudyTaskUIWrap.__Register);
			translator.DelayWrapLoader(typeof(StudyToolUI), StudyToolUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SurpriseUI), SurpriseUIWrap.__Register);
			// Every type that scripts use needs its own entry. Registering TipReward does not bind
			// TipRewardType; each is loaded only when a script reaches that type itself.
			translator.DelayWrapLoader(typeof(TipRewardType), TipRewardTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(TipReward), TipRewardWrap.__Register);
			translator.DelayWrapLoader(typeof(TipRewardUI), TipRewardUIWrap.__Register);
			translator.DelayWrapLoader(typeof(TipsType), TipsTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(TipsUI), TipsUIWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleSelectUI), TitleSelectUIWrap.__Register);
			translator.DelayWrapLoader(typeof(VideoNoticeUI), VideoNoticeUIWrap.__Register);
			// Each entry pairs a type with the wrap class named after it plus "Wrap". Both must
			// exist and be accessible from this namespace, because typeof and the __Register
			// method group are resolved at compile time. A missing wrap class stops the build
			// rather than failing inside a script.
			translator.DelayWrapLoader(typeof(CoinType), CoinTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(Coin), CoinWrap.__Register);
			translator.DelayWrapLoader(typeof(Money), MoneyWrap.__Register);
			translator.DelayWrapLoader(typeof(Ticket), TicketWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveData), AchieveDataWrap.__Register);
			translator.DelayWrapLoader(typeof(AdsData), AdsDataWrap.__Register);
			translator.DelayWrapLoader(typeof(AppSettingData), AppSettingDataWrap.__Register);
			translator.DelayWrapLoader(typeof(Container), ContainerWrap.__Register);
			translator.DelayWrapLoader(typeof(DataBlockBase), DataBlockBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallData), BlastBallDataWrap.__Register);
			translator.DelayWrapLoader(typeof(Currency), CurrencyWrap.__Register);
			translator.DelayWrapLoader(typeof(DayNightStatus), DayNightStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(DayNight), DayNightWrap.__Register);
			translator.DelayWrapLoader(typeof(DiaryData), DiaryDataWrap.__Register);
			translator.DelayWrapLoader(typeof(ElfData), ElfDataWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterData), FetterDataWrap.__Register);
			translator.DelayWrapLoader(typeof(FlowerBasketData), FlowerBasketDataWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendData), FriendDataWrap.__Register);
			translator.DelayWrapLoader(typeof(GardenerData), GardenerDataWrap.__Register);
			translator.DelayWrapLoader(typeof(GrassData), GrassDataWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideType), GuideTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideData), GuideDataWrap.__Register);
			translator.DelayWrapLoader(typeof(IncubatorData), IncubatorDataWrap.__Register);
			translator.DelayWrapLoader(typeof(LettersData), LettersDataWrap.__Register);
			translator.DelayWrapLoader(typeof(LuggageData), LuggageDataWrap.__Register);
			translator.DelayWrapLoader(typeof(MailData), MailDataWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTType), MapTTTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTData), MapTTDataWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopData), MysteryShopDataWrap.__Register);
        }
        /// <summary>
        /// Same deferred pattern as wrapInit30. Splitting the registrations over several methods
        /// keeps each method body short; the split carries no meaning for loading.
        /// </summary>
        static void wrapInit31(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Package), PackageWrap.__Register);
			translator.DelayWrapLoader(typeof(FoodData), FoodDataWrap.__Register);
			translator.DelayWrapLoader(typeof(LuckData), LuckDataWrap.__Register);
			translator.DelayWrapLoader(typeof(ToolsData), ToolsDataWrap.__Register);
			translator.DelayWrapLoader(typeof(TreasureData), TreasureDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpecialtyData), SpecialtyDataWrap.__Register);
			translator.DelayWrapLoader(typeof(Plant), PlantWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStudyState), PlantStudyStateWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStudyData), PlantStudyDataWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantUnlockLevel), PlantUnlockLevelWrap.__Register);
			translator.DelayWrapLoader(typeof(Pokedex), PokedexWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardData), PostcardDataWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleStatus), RoleStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleData), RoleDataWrap.__Register);
			translator.DelayWrapLoader(typeof(ShopData), ShopDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SignState), SignStateWrap.__Register);
			translator.DelayWrapLoader(typeof(SignData), SignDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SoundData), SoundDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpecialtyRecordData), SpecialtyRecordDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundData), SpriteCompoundDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundHelper), SpriteCompoundHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteData), SpriteDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEnegyData), SpriteEnegyDataWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteStudyDate), SpriteStudyDateWrap.__Register);
			translator.DelayWrapLoader(typeof(StatisticsData), StatisticsDataWrap.__Register);
			translator.DelayWrapLoader(typeof(TableData), TableDataWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleData), TitleDataWrap.__Register);
			translator.DelayWrapLoader(typeof(UserData), UserDataWrap.__Register);
			// The encryption types are bound like every other type here, and scripts can use them
			// once first reached. Taking these lines out would not keep them away from scripts,
			// because the reflection fallback would still expose their public members.
			translator.DelayWrapLoader(typeof(EncryptData), EncryptDataWrap.__Register);
			translator.DelayWrapLoader(typeof(EncryptFlag), EncryptFlagWrap.__Register);
			// EncryptFlagAttribute gets its own entry, separate from EncryptFlag. Binding one
			// never loads the other.
			translator.DelayWrapLoader(typeof(EncryptFlagAttribute), EncryptFlagAttributeWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveItem), AchieveItemWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveHelper), AchieveHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(ItemType), ItemTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(Item), ItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SmallItemHelper), SmallItemHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(DiaryItem), DiaryItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterItem), FetterItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterFriendItem), FetterFriendItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterDetailItem), FetterDetailItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FetterHelper), FetterHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendType), FriendTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendMood), FriendMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPos), FriendPosWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendItem), FriendItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendHelper), FriendHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(GoodsItem), GoodsItemWrap.__Register);
			translator.DelayWrapLoader(typeof(FoodItem), FoodItemWrap.__Register);
			translator.DelayWrapLoader(typeof(LuckItem), LuckItemWrap.__Register);
			translator.DelayWrapLoader(typeof(ToolsItem), ToolsItemWrap.__Register);
			translator.DelayWrapLoader(typeof(GrassItem), GrassItemWrap.__Register);
        }
        /// <summary>
        /// Same deferred pattern. The luaenv parameter is not read in this batch; only the
        /// translator records the loaders.
        /// </summary>
        static void wrapInit32(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(IncubatorItem), IncubatorItemWrap.__Register);
			translator.DelayWrapLoader(typeof(LetterNPCType), LetterNPCTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(LetterWrapItem), LetterWrapItemWrap.__Register);
			translator.DelayWrapLoader(typeof(LetterItem), LetterItemWrap.__Register);
			translator.DelayWrapLoader(typeof(LetterItemHelper), LetterItemHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(MailType), MailTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MailItem), MailItemWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTEventType), MapTTEventTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTEventItem), MapTTEventItemWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopItem), MysteryShopItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PayItem), PayItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantFlowerItem), PlantFlowerItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantFlowerHelper), PlantFlowerHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStatus), PlantStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantLevel), PlantLevelWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantItem), PlantItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantIconHelper), PlantIconHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardType), PostcardTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardItem), PostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(NormalPostcardItem), NormalPostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(AreaPostcardItem), AreaPostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlotPostcardItem), PlotPostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantPostcardItem), PlantPostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpritePostcardItem), SpritePostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTPostcardItem), MapTTPostcardItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SmallItemType), SmallItemTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SmallItem), SmallItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SoundType), SoundTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SoundItem), SoundItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpecialtyItem), SpecialtyItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpecialtyHelper), SpecialtyHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteSceneStatus), SpriteSceneStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompoundItem), SpriteCompoundItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEnegyItem), SpriteEnegyItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteEnegyHelper), SpriteEnegyHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteItem), SpriteItemWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteHelper), SpriteHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleItem), TitleItemWrap.__Register);
			translator.DelayWrapLoader(typeof(TreasureItem), TreasureItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlayerData), PlayerDataWrap.__Register);
			translator.DelayWrapLoader(typeof(GameStart), GameStartWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideFriend), GuideFriendWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideHaveFlower), GuideHaveFlowerWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideLottery), GuideLotteryWrap.__Register);
			translator.DelayWrapLoader(typeof(GuidePlant), GuidePlantWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideShop), GuideShopWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideSpCompound), GuideSpCompoundWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideSpriteEgg), GuideSpriteEggWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideToTravel), GuideToTravelWrap.__Register);
			// GuideBase is listed after the other Guide entries. With deferred loading that
			// position has no effect on when or whether any of them is bound.
			translator.DelayWrapLoader(typeof(GuideBase), GuideBaseWrap.__Register);
			// The wrap class name follows the type name exactly as it is spelled, so BallControler
			// pairs with BallControlerWrap. Renaming the type means renaming the wrap class and
			// this entry together, or the build breaks.
			translator.DelayWrapLoader(typeof(BallControler), BallControlerWrap.__Register);
        }
        /// <summary>
        /// Same deferred pattern for mini-game controllers, pools and scene objects. Registering a
        /// type here creates no instance and touches no scene; the wrapper only runs once a script
        /// first uses the type.
        /// </summary>
        static void wrapInit33(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(BulletController), BulletControllerWrap.__Register);
			translator.DelayWrapLoader(typeof(BulletWaveController), BulletWaveControllerWrap.__Register);
			translator.DelayWrapLoader(typeof(CoinController), CoinControllerWrap.__Register);
			translator.DelayWrapLoader(typeof(FighterController), FighterControllerWrap.__Register);
			translator.DelayWrapLoader(typeof(TipController), TipControllerWrap.__Register);
			translator.DelayWrapLoader(typeof(BallManager), BallManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallGameState), BlastBallGameStateWrap.__Register);
			translator.DelayWrapLoader(typeof(BlastBallGameManager), BlastBallGameManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(FighterManager), FighterManagerWrap.__Register);
			// The pool types are only made reachable from scripts here. Whatever objects a pool
			// holds come from the pool's own code when it is called, not from this registration.
			translator.DelayWrapLoader(typeof(BombEffectPool), BombEffectPoolWrap.__Register);
			translator.DelayWrapLoader(typeof(BulletPool), BulletPoolWrap.__Register);
			translator.DelayWrapLoader(typeof(CoinPool), CoinPoolWrap.__Register);
			translator.DelayWrapLoader(typeof(LandEffectPool), LandEffectPoolWrap.__Register);
			translator.DelayWrapLoader(typeof(TipPool), TipPoolWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendControl), FriendControlWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendLoader), FriendLoaderWrap.__Register);
			translator.DelayWrapLoader(typeof(PointAtTran), PointAtTranWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleMood), RoleMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleBehavior), RoleBehaviorWrap.__Register);
			translator.DelayWrapLoader(typeof(BirdAnimation), BirdAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(BlueBirdAnimation), BlueBirdAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(ButterflyInit), ButterflyInitWrap.__Register);
			translator.DelayWrapLoader(typeof(MoneyControl), MoneyControlWrap.__Register);
			translator.DelayWrapLoader(typeof(ObjAnimation), ObjAnimationWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantObj), PlantObjWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTPostcard), MapTTPostcardWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardConfig), PostcardConfigWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardHelper), PostcardHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardLogic), PostcardLogicWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardRootMono), PostcardRootMonoWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteAreaType), SpriteAreaTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(AreaObj), AreaObjWrap.__Register);
			translator.DelayWrapLoader(typeof(AreaHelper), AreaHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(EnegyControl), EnegyControlWrap.__Register);
			translator.DelayWrapLoader(typeof(ExpControl), ExpControlWrap.__Register);
			translator.DelayWrapLoader(typeof(FlowerControl), FlowerControlWrap.__Register);
			// Long type names need no special handling. Only the pairing of the type with its Wrap
			// class and __Register matters.
			translator.DelayWrapLoader(typeof(SpriteCompoundSceneObjCollection), SpriteCompoundSceneObjCollectionWrap.__Register);
			translator.DelayWrapLoader(typeof(StateParam), StateParamWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteMood), SpriteMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteControl), SpriteControlWrap.__Register);
			translator.DelayWrapLoader(typeof(AnimationType), AnimationTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteAct), SpriteActWrap.__Register);
			translator.DelayWrapLoader(typeof(FSMSprite), FSMSpriteWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDoTweenAni), SpriteDoTweenAniWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDoTweenShowHide), SpriteDoTweenShowHideWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDoTweenBoring), SpriteDoTweenBoringWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDoTweenIdle), SpriteDoTweenIdleWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteDoTweenCompound), SpriteDoTweenCompoundWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteFrameAni), SpriteFrameAniWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteCompound), SpriteCompoundWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteBoring), SpriteBoringWrap.__Register);
        }
    }
}
