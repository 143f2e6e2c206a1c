/*
 * Queues lazy Lua binding loaders for a batch of game types with XLua's ObjectTranslator, split
 * across four static methods of the partial initializer class. Each call pairs a type with the
 * static __Register method of its generated wrapper class. The translator keeps that delegate
 * keyed by the type and runs it only when Lua first needs that type's metatable. No binding work
 * happens during these calls, and because no type appears twice, the order of entries does not
 * change which loader a type gets.
 */
using XLua;

namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__
    {
        /// <summary>
        /// Registers fourteen delayed loaders. Any type added here needs a matching generated
        /// wrapper with a static __Register that fits the translator's loader delegate, which takes
        /// the Lua state, or this file will not compile.
        /// </summary>
        static void wrapInit30(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(StudyTaskUI), StudyTaskUIWrap.__Register);
			translator.DelayWrapLoader(typeof(StudyToolUI), StudyToolUIWrap.__Register);
			translator.DelayWrapLoader(typeof(SurpriseUI), SurpriseUIWrap.__Register);
			translator.DelayWrapLoader(typeof(TipRewardType), TipRewardTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(TipsType), TipsTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(TitleSelectUI), TitleSelectUIWrap.__Register);
			translator.DelayWrapLoader(typeof(CoinType), CoinTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(Money), MoneyWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveData), AchieveDataWrap.__Register);
			translator.DelayWrapLoader(typeof(DayNightStatus), DayNightStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(DayNight), DayNightWrap.__Register);
			translator.DelayWrapLoader(typeof(GuideType), GuideTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTType), MapTTTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopData), MysteryShopDataWrap.__Register);
        }
        /// <summary>
        /// Ten loaders. Entries can move between batches freely, because each call stands alone and
        /// only adds to the translator's per-type table.
        /// </summary>
        static void wrapInit31(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(ToolsData), ToolsDataWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStudyState), PlantStudyStateWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleStatus), RoleStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(SignState), SignStateWrap.__Register);
			translator.DelayWrapLoader(typeof(EncryptFlag), EncryptFlagWrap.__Register);
			translator.DelayWrapLoader(typeof(ItemType), ItemTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendType), FriendTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendMood), FriendMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPos), FriendPosWrap.__Register);
			translator.DelayWrapLoader(typeof(ToolsItem), ToolsItemWrap.__Register);
        }
        /// <summary>
        /// Ten more loaders. Registering is cheap, since the translator only stores the delegate
        /// and the wrapper's register code runs later, on first access from Lua.
        /// </summary>
        static void wrapInit32(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(LetterNPCType), LetterNPCTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MailType), MailTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTEventType), MapTTEventTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MysteryShopItem), MysteryShopItemWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantStatus), PlantStatusWrap.__Register);
			translator.DelayWrapLoader(typeof(PlantLevel), PlantLevelWrap.__Register);
			translator.DelayWrapLoader(typeof(PostcardType), PostcardTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SmallItemType), SmallItemTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SoundType), SoundTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteSceneStatus), SpriteSceneStatusWrap.__Register);
        }
        /// <summary>
        /// Eight loaders. Any exception thrown by a wrapper's __Register surfaces later, when Lua
        /// first uses that type, and not while these calls run.
        /// </summary>
        static void wrapInit33(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(BlastBallGameState), BlastBallGameStateWrap.__Register);
			translator.DelayWrapLoader(typeof(RoleMood), RoleMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(MoneyControl), MoneyControlWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTPostcard), MapTTPostcardWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteAreaType), SpriteAreaTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteMood), SpriteMoodWrap.__Register);
			translator.DelayWrapLoader(typeof(AnimationType), AnimationTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(SpriteAct), SpriteActWrap.__Register);
        }
    }
}
