/*
 * Makes C# types reachable from Lua by pairing each type with the static __Register method of its
 * generated wrapper class and handing those pairs to the xLua object translator. Building an
 * ObjectTranslator runs its field initializers, which create the two trigger instances declared at
 * the bottom. Creating each instance runs that class's static constructor, and each constructor
 * passes an Init delegate to LuaEnv.AddIniter. The register class's Init then calls wrapInit0 and
 * the numbered batch methods in a fixed order, and each batch calls translator.DelayWrapLoader
 * once per type.
 */
using XLua;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// The root of the generated registration: every LuaEnv runs Init once its translator exists
	/// (ObjectTranslator holds an instance, whose creation runs the static constructor below).
	/// wrapInit0 holds the wrappers present in CSObjectWrap that no other batch lists.
	/// </summary>
	public partial class XLua_Gen_Initer_Register__
	{
		/// <summary>
		/// Only translator is used here and luaenv is ignored. Each entry maps a Type to its
		/// wrapper's __Register method, and a type left out of every batch gets no wrapper loader
		/// from this class.
		/// </summary>
		static void wrapInit0(LuaEnv luaenv, ObjectTranslator translator)
		{
			// The method group __Register is converted to a delegate and passed without being
			// invoked, so none of the wrapper's registration code runs during wrapInit0.
			translator.DelayWrapLoader(typeof(ChatInput), ChatInputWrap.__Register);
			translator.DelayWrapLoader(typeof(EnvelopContent), EnvelopContentWrap.__Register);
			translator.DelayWrapLoader(typeof(EquipItems), EquipItemsWrap.__Register);
			translator.DelayWrapLoader(typeof(EquipRandomItem), EquipRandomItemWrap.__Register);
			// A nested type is keyed by its own Type and has its own wrapper. InvBaseItem.Slot
			// maps to InvBaseItemSlotWrap, separate from any entry for the enclosing InvBaseItem.
			translator.DelayWrapLoader(typeof(InvBaseItem.Slot), InvBaseItemSlotWrap.__Register);
			translator.DelayWrapLoader(typeof(InvEquipment), InvEquipmentWrap.__Register);
			translator.DelayWrapLoader(typeof(InvGameItem.Quality), InvGameItemQualityWrap.__Register);
			translator.DelayWrapLoader(typeof(InvGameItem), InvGameItemWrap.__Register);
			translator.DelayWrapLoader(typeof(InvStat.Identifier), InvStatIdentifierWrap.__Register);
			translator.DelayWrapLoader(typeof(InvStat.Modifier), InvStatModifierWrap.__Register);
			translator.DelayWrapLoader(typeof(InvStat), InvStatWrap.__Register);
			translator.DelayWrapLoader(typeof(NGUIDebug), NGUIDebugWrap.__Register);
			translator.DelayWrapLoader(typeof(NGUIText.Alignment), NGUITextAlignmentWrap.__Register);
			translator.DelayWrapLoader(typeof(NGUIText.SymbolStyle), NGUITextSymbolStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(PropertyBinding.Direction), PropertyBindingDirectionWrap.__Register);
			translator.DelayWrapLoader(typeof(PropertyBinding.UpdateCondition), PropertyBindingUpdateConditionWrap.__Register);
			// Wrapper class names are the full type name with its dots removed and Wrap appended.
			// For example, Spine.Unity.EventDataReferenceAsset becomes
			// SpineUnityEventDataReferenceAssetWrap, so a renamed or moved type needs its wrapper
			// name changed to match.
			translator.DelayWrapLoader(typeof(Spine.Unity.EventDataReferenceAsset), SpineUnityEventDataReferenceAssetWrap.__Register);
			translator.DelayWrapLoader(typeof(Spine.Unity.Modules.AnimationTools.AnimationTools), SpineUnityModulesAnimationToolsAnimationToolsWrap.__Register);
			translator.DelayWrapLoader(typeof(Spine.Unity.Playables.SpineAnimationStateTrack), SpineUnityPlayablesSpineAnimationStateTrackWrap.__Register);
			// Framework types go through the same call as game and plugin types. Here the pair is
			// System.IO.DirectoryInfo and SystemIODirectoryInfoWrap.
			translator.DelayWrapLoader(typeof(System.IO.DirectoryInfo), SystemIODirectoryInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(TweenFOV), TweenFOVWrap.__Register);
			translator.DelayWrapLoader(typeof(TweenFill), TweenFillWrap.__Register);
			translator.DelayWrapLoader(typeof(TweenLetters.AnimationLetterOrder), TweenLettersAnimationLetterOrderWrap.__Register);
			translator.DelayWrapLoader(typeof(TypewriterEffect), TypewriterEffectWrap.__Register);
			translator.DelayWrapLoader(typeof(UIAnchor.Side), UIAnchorSideWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBasicSprite.AdvancedType), UIBasicSpriteAdvancedTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBasicSprite.FillDirection), UIBasicSpriteFillDirectionWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBasicSprite.Flip), UIBasicSpriteFlipWrap.__Register);
			translator.DelayWrapLoader(typeof(UIBasicSprite.Type), UIBasicSpriteTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIButtonColor.State), UIButtonColorStateWrap.__Register);
			translator.DelayWrapLoader(typeof(UIButtonMessage.Trigger), UIButtonMessageTriggerWrap.__Register);
			translator.DelayWrapLoader(typeof(UICamera.ClickNotification), UICameraClickNotificationWrap.__Register);
			translator.DelayWrapLoader(typeof(UICamera.ControlScheme), UICameraControlSchemeWrap.__Register);
			translator.DelayWrapLoader(typeof(UICamera.EventType), UICameraEventTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UICamera.MouseOrTouch), UICameraMouseOrTouchWrap.__Register);
			translator.DelayWrapLoader(typeof(UICamera.ProcessEventsIn), UICameraProcessEventsInWrap.__Register);
			translator.DelayWrapLoader(typeof(UICenterOnClick), UICenterOnClickWrap.__Register);
			translator.DelayWrapLoader(typeof(UIColorPicker), UIColorPickerWrap.__Register);
			translator.DelayWrapLoader(typeof(UICursor), UICursorWrap.__Register);
			translator.DelayWrapLoader(typeof(UIDragDropItem.Restriction), UIDragDropItemRestrictionWrap.__Register);
			translator.DelayWrapLoader(typeof(UIDragDropRoot), UIDragDropRootWrap.__Register);
			translator.DelayWrapLoader(typeof(UIDragObject.DragEffect), UIDragObjectDragEffectWrap.__Register);
			translator.DelayWrapLoader(typeof(UIDrawCall.Clipping), UIDrawCallClippingWrap.__Register);
			translator.DelayWrapLoader(typeof(UIDrawCall.ShadowMode), UIDrawCallShadowModeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIGrid.Arrangement), UIGridArrangementWrap.__Register);
			translator.DelayWrapLoader(typeof(UIGrid.Sorting), UIGridSortingWrap.__Register);
			translator.DelayWrapLoader(typeof(UIInput.InputType), UIInputInputTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIInput.KeyboardType), UIInputKeyboardTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UIInput.OnReturnKey), UIInputOnReturnKeyWrap.__Register);
			translator.DelayWrapLoader(typeof(UIInput.Validation), UIInputValidationWrap.__Register);
			translator.DelayWrapLoader(typeof(UIKeyBinding.Action), UIKeyBindingActionWrap.__Register);
			translator.DelayWrapLoader(typeof(UIKeyBinding.Modifier), UIKeyBindingModifierWrap.__Register);
			translator.DelayWrapLoader(typeof(UIKeyNavigation.Constraint), UIKeyNavigationConstraintWrap.__Register);
			translator.DelayWrapLoader(typeof(UILabel.Crispness), UILabelCrispnessWrap.__Register);
			translator.DelayWrapLoader(typeof(UILabel.Effect), UILabelEffectWrap.__Register);
			translator.DelayWrapLoader(typeof(UILabel.Modifier), UILabelModifierWrap.__Register);
			translator.DelayWrapLoader(typeof(UILabel.Overflow), UILabelOverflowWrap.__Register);
			translator.DelayWrapLoader(typeof(UIPanel.RenderQueue), UIPanelRenderQueueWrap.__Register);
			translator.DelayWrapLoader(typeof(UIPlaySound.Trigger), UIPlaySoundTriggerWrap.__Register);
			translator.DelayWrapLoader(typeof(UIPopupList.OpenOn), UIPopupListOpenOnWrap.__Register);
			translator.DelayWrapLoader(typeof(UIPopupList.Position), UIPopupListPositionWrap.__Register);
			translator.DelayWrapLoader(typeof(UIProgressBar.FillDirection), UIProgressBarFillDirectionWrap.__Register);
			translator.DelayWrapLoader(typeof(UIRect.AnchorUpdate), UIRectAnchorUpdateWrap.__Register);
			translator.DelayWrapLoader(typeof(UIRoot.Constraint), UIRootConstraintWrap.__Register);
			translator.DelayWrapLoader(typeof(UIRoot.Scaling), UIRootScalingWrap.__Register);
			translator.DelayWrapLoader(typeof(UIScrollView.DragEffect), UIScrollViewDragEffectWrap.__Register);
			translator.DelayWrapLoader(typeof(UIScrollView.Movement), UIScrollViewMovementWrap.__Register);
			translator.DelayWrapLoader(typeof(UIScrollView.ShowCondition), UIScrollViewShowConditionWrap.__Register);
			translator.DelayWrapLoader(typeof(UITable.Direction), UITableDirectionWrap.__Register);
			translator.DelayWrapLoader(typeof(UITable.Sorting), UITableSortingWrap.__Register);
			translator.DelayWrapLoader(typeof(UITweener.Method), UITweenerMethodWrap.__Register);
			translator.DelayWrapLoader(typeof(UITweener.Style), UITweenerStyleWrap.__Register);
			translator.DelayWrapLoader(typeof(UIWidget.AspectRatioSource), UIWidgetAspectRatioSourceWrap.__Register);
			translator.DelayWrapLoader(typeof(UIWidget.Pivot), UIWidgetPivotWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.ChannelPurchase.PurchaseForwardCallback), UnityEngineChannelPurchasePurchaseForwardCallbackWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.ChannelPurchase.PurchaseInfo), UnityEngineChannelPurchasePurchaseInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Pose), UnityEnginePoseWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.PreferBinarySerialization), UnityEnginePreferBinarySerializationWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.ConfigurationBuilder), UnityEnginePurchasingConfigurationBuilderWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.Default.Factory), UnityEnginePurchasingDefaultFactoryWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.Default.WinProductDescription), UnityEnginePurchasingDefaultWinProductDescriptionWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.DemoInventory), UnityEnginePurchasingDemoInventoryWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.Extension.AbstractPurchasingModule), UnityEnginePurchasingExtensionAbstractPurchasingModuleWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.Extension.AbstractStore), UnityEnginePurchasingExtensionAbstractStoreWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Purchasing.ProductCatalogItem), UnityEnginePurchasingProductCatalogItemWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.U2D.SpriteAtlasManager), UnityEngineU2DSpriteAtlasManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.UDP.Common.MiniJson), UnityEngineUDPCommonMiniJsonWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.UDP.InitLoginForwardCallback), UnityEngineUDPInitLoginForwardCallbackWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.UDP.Inventory), UnityEngineUDPInventoryWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.UDP.StoreService), UnityEngineUDPStoreServiceWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.UDP.UserInfo), UnityEngineUDPUserInfoWrap.__Register);
			// Entries follow ordinal order of the full type name, with uppercase letters before
			// lowercase. That is why TweenFOV precedes TweenFill and UIWidget precedes
			// UnityEngine, and a new entry fits at its ordinal position.
			translator.DelayWrapLoader(typeof(WindowDragTilt), WindowDragTiltWrap.__Register);
		}

		/// <summary>
		/// Every batch receives the same luaenv and translator, so all loaders from all batches
		/// land in one translator.
		/// </summary>
		static void Init(LuaEnv luaenv, ObjectTranslator translator)
		{
			// Batch 0 is called first, then 16 through 36 in ascending order. A batch method that
			// is not called from this sequence never has its types passed to the translator here.
			wrapInit0(luaenv, translator);
			wrapInit16(luaenv, translator);
			wrapInit17(luaenv, translator);
			wrapInit18(luaenv, translator);
			wrapInit19(luaenv, translator);
			wrapInit20(luaenv, translator);
			wrapInit21(luaenv, translator);
			wrapInit22(luaenv, translator);
			wrapInit23(luaenv, translator);
			wrapInit24(luaenv, translator);
			wrapInit25(luaenv, translator);
			wrapInit26(luaenv, translator);
			wrapInit27(luaenv, translator);
			wrapInit28(luaenv, translator);
			wrapInit29(luaenv, translator);
			wrapInit30(luaenv, translator);
			wrapInit31(luaenv, translator);
			wrapInit32(luaenv, translator);
			wrapInit33(luaenv, translator);
			wrapInit34(luaenv, translator);
			wrapInit35(luaenv, translator);
			wrapInit36(luaenv, translator);
		}

		/// <summary>
		/// The runtime runs a static constructor at most once, before the first instance is
		/// created. So however many ObjectTranslator objects build m_registerTrigger, Init is
		/// handed to LuaEnv.AddIniter a single time.
		/// </summary>
		static XLua_Gen_Initer_Register__()
		{
			// Init is passed as a delegate and is not called here; the work in the batches happens
			// only when that delegate is later invoked with a LuaEnv and its translator.
			LuaEnv.AddIniter(Init);
		}
	}
}

namespace XLua
{
	public partial class ObjectTranslator
	{
		/// <summary>
		/// The instance exists so that constructing it forces the static constructor above to run.
		/// Field initializers execute on every ObjectTranslator construction, but only the first
		/// one triggers the static constructor.
		/// </summary>
		XLua.CSObjectWrap.XLua_Gen_Initer_Register__ m_registerTrigger = new XLua.CSObjectWrap.XLua_Gen_Initer_Register__();
		/// <summary>
		/// Field initializers run in declaration order. On the first ObjectTranslator construction,
		/// the register class's AddIniter call therefore happens before this class's AddIniter
		/// call.
		/// </summary>
		IniterAdderUnityEngineVector2 m_initerAdderTrigger = new IniterAdderUnityEngineVector2();

		private partial class IniterAdderUnityEngineVector2
		{
			/// <summary>
			/// Like the register class, this static constructor runs once, on the first creation of
			/// m_initerAdderTrigger.
			/// </summary>
			static IniterAdderUnityEngineVector2()
			{
				// It uses the same AddIniter hook, passing the Init that name lookup resolves from
				// inside this nested class.
				LuaEnv.AddIniter(Init);
			}
		}
	}
}
