/*
 * Registers Lua binding loaders with the xLua object translator for a batch of game types, split
 * across four static methods of a partial class. Each call pairs a CLR type with the static
 * __Register method of its generated wrap class. The translator keeps that callback as a loader
 * instead of building the binding at once. The methods share no state beyond the translator passed
 * in. None of them reads what another wrote, so they can run in any order.
 */
namespace XLua.CSObjectWrap
{
    public partial class XLua_Gen_Initer_Register__ {
	/// <summary>
	/// Each DelayWrapLoader call only records the type with its wrap's __Register callback, and
	/// xLua invokes that callback later, when Lua first needs the type. Startup cost here is
	/// therefore one recorded entry per type rather than a full binding build.
	/// </summary>
	private static void wrapInit26(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(DragMoveType), DragMoveTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(FadeType), FadeTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(LabelStyle), LabelStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(MFontType), MFontTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MScrollViewItem), MScrollViewItemWrap.__Register);
			translator.DelayWrapLoader(typeof(AdaptType), AdaptTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIAdaptive), UIAdaptiveWrap.__Register);
			translator.DelayWrapLoader(typeof(DeepCopyUtil), DeepCopyUtilWrap.__Register);
			translator.DelayWrapLoader(typeof(ReflectHelper), ReflectHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(ReflectionHelper), ReflectionHelperWrap.__Register);
        }

	/// <summary>
	/// Follows the same pattern as wrapInit26 for nine more types; the types here do not depend on
	/// those queued in other methods.
	/// </summary>
	private static void wrapInit27(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(EventHandleType), EventHandleTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(EventAniamtionType), EventAniamtionTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(OnEventHandle), OnEventHandleWrap.__Register);
			translator.DelayWrapLoader(typeof(TransformContainer), TransformContainerWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBase), UIBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(ShowType), ShowTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(ABUpdateTask), ABUpdateTaskWrap.__Register);
			translator.DelayWrapLoader(typeof(RecordScene), RecordSceneWrap.__Register);
			translator.DelayWrapLoader(typeof(ShopKind), ShopKindWrap.__Register);
        }

	/// <summary>
	/// Queues five types, the smallest batch of the four methods; its calls are independent of each
	/// other, so their order within the method carries no meaning.
	/// </summary>
	private static void wrapInit28(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(DayNightUICM), DayNightUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(MoneyUICM), MoneyUICMWrap.__Register);
			translator.DelayWrapLoader(typeof(SelectionType), SelectionTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(AchieveDetailUI), AchieveDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(FriendPlotUI), FriendPlotUIWrap.__Register);
		}

	/// <summary>
	/// Queues fourteen types, the largest batch; adding a type means adding one more line with its
	/// matching wrap class.
	/// </summary>
	private static void wrapInit29(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(LuggageDeskTabType), LuggageDeskTabTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MailUI), MailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTPrizeUI), MapTTPrizeUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTSelectType), MapTTSelectTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTSelectEventUI), MapTTSelectEventUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MapTTUI), MapTTUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MaskUI), MaskUIWrap.__Register);
			translator.DelayWrapLoader(typeof(MaskUIHelper), MaskUIHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(MessageBoxType), MessageBoxTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PackageStyle), PackageStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(PayUIType), PayUITypeWrap.__Register);
			translator.DelayWrapLoader(typeof(PromptType), PromptTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(RecordDetailUI), RecordDetailUIWrap.__Register);
			translator.DelayWrapLoader(typeof(RenameUI), RenameUIWrap.__Register);
        }
    }
}
