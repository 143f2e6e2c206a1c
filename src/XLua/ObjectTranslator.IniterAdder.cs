/*
 * Registers custom marshalling for a long list of value types on one ObjectTranslator, so those
 * types get dedicated handlers when they pass between C# and Lua. For each type, the static Init
 * hands the translator three delegates keyed by the generic type argument: a type-specific Push
 * method, the Get overload that fits, and a type-specific Update method. The list covers Unity
 * structs such as vectors, colors, rays and bounds, DOTween enums, nested enums of inventory and
 * UI classes, and the program's own top-level enums. No state is kept here. Every effect lands in
 * whatever the translator's registration method stores for each type.
 */
using System;

#pragma warning disable 618

namespace XLua
{
    public partial class ObjectTranslator
    {
        private partial class IniterAdderUnityEngineVector2
        {
            /// <summary>
            /// Init is static, so it reaches the registration table only through the translator
            /// argument. Every call below goes to that one instance, and nothing is returned or
            /// checked here. The nested class is named after Vector2 but registers every type
            /// listed in the body, so the class name says nothing about its scope. Each statement
            /// is independent of the others. Adding a type means appending one more statement of
            /// the same shape, and removing one means deleting its statement.
            /// </summary>
            static void Init(LuaEnv luaenv, ObjectTranslator translator)
            {
				// The type argument fixes the delegate types that all three arguments must match.
				// translator.Get is a bare method group, so the compiler chooses the Get overload
				// whose signature fits the delegate built from T, here Vector2. If no overload
				// fits, the line does not compile, which keeps each Get tied to the right type.
				// The Push and Update arguments are named per type and must also match their
				// delegate signatures exactly.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector2>(translator.PushUnityEngineVector2, translator.Get, 
				translator.UpdateUnityEngineVector2);
				// Vector3 and Vector4 follow the Vector2 pattern. Each passes its own Push and
				// Update methods and lets overload resolution pick the matching Get, so a Get
				// overload for each vector type must exist on the translator.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector3>(translator.PushUnityEngineVector3, translator.Get, 
					translator.UpdateUnityEngineVector3);
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector4>(translator.PushUnityEngineVector4, translator.Get, 
					translator.UpdateUnityEngineVector4);
				// Color is registered like the vectors. Its Push and Update are separate methods
				// rather than a shared one, because each delegate is typed by the generic argument
				// and a method for another struct would not convert to it.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Color>(translator.PushUnityEngineColor, translator.Get, 
					translator.UpdateUnityEngineColor);
				// Quaternion gets its own trio. Even where two structs have similar layouts, a
				// handler written for one struct cannot be registered for another, because the
				// delegate types differ.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Quaternion>(translator.PushUnityEngineQuaternion, translator.Get, 
					translator.UpdateUnityEngineQuaternion);
				// Ray, Bounds and Ray2D complete the Unity struct group. These structs hold other
				// structs as fields, so their handlers are separate members from the ones
				// registered for the vectors above, even when the field types overlap.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray>(translator.PushUnityEngineRay, translator.Get, 
					translator.UpdateUnityEngineRay);
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Bounds>(translator.PushUnityEngineBounds, translator.Get, 
					translator.UpdateUnityEngineBounds);
				translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray2D>(translator.PushUnityEngineRay2D, translator.Get, 
					translator.UpdateUnityEngineRay2D);
				// From here the DOTween enums begin, named with the full DG.Tweening namespace.
				// Enums go through the same three-delegate registration as the structs. Each enum
				// therefore needs its own Push, Get overload and Update members on the translator,
				// named by running the namespace and type name together.
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.AutoPlay>(translator.PushDGTweeningAutoPlay, translator.Get, 
					translator.UpdateDGTweeningAutoPlay);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.AxisConstraint>(translator.PushDGTweeningAxisConstraint, translator.Get, 
					translator.UpdateDGTweeningAxisConstraint);
				// Ease is registered separately from LoopType, PathMode and the other DOTween
				// enums. Distinct enum types do not convert to one another's delegates, so no
				// single generic handler is passed here.
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.Ease>(translator.PushDGTweeningEase, translator.Get, 
					translator.UpdateDGTweeningEase);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.LogBehaviour>(translator.PushDGTweeningLogBehaviour, translator.Get, 
					translator.UpdateDGTweeningLogBehaviour);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.LoopType>(translator.PushDGTweeningLoopType, translator.Get, 
					translator.UpdateDGTweeningLoopType);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.PathMode>(translator.PushDGTweeningPathMode, translator.Get, 
					translator.UpdateDGTweeningPathMode);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.PathType>(translator.PushDGTweeningPathType, translator.Get, 
					translator.UpdateDGTweeningPathType);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.RotateMode>(translator.PushDGTweeningRotateMode, translator.Get, 
					translator.UpdateDGTweeningRotateMode);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.ScrambleMode>(translator.PushDGTweeningScrambleMode, translator.Get, 
					translator.UpdateDGTweeningScrambleMode);
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.TweenType>(translator.PushDGTweeningTweenType, translator.Get, 
					translator.UpdateDGTweeningTweenType);
				// UpdateType is the last DOTween enum in the list. Its member names follow the
				// same pattern, Push plus the namespace and type name run together, as with
				// UpdateDGTweeningUpdateType.
				translator.RegisterPushAndGetAndUpdate<DG.Tweening.UpdateType>(translator.PushDGTweeningUpdateType, translator.Get, 
					translator.UpdateDGTweeningUpdateType);
				// UnityEngine.EventType is written with its namespace because UICamera.EventType,
				// registered further down, has the same simple name. They are two distinct types,
				// each with its own trio and its own type-keyed registration. The member names
				// keep them apart by prefixing the enclosing namespace or class.
				translator.RegisterPushAndGetAndUpdate<UnityEngine.EventType>(translator.PushUnityEngineEventType, translator.Get, 
					translator.UpdateUnityEngineEventType);
				// Nested enums are named as Outer.Inner, and their handler names join the two
				// without a dot, as in PushInvBaseItemSlot. InvStat.Modifier,
				// UIKeyBinding.Modifier and UILabel.Modifier are three separate types even though
				// they share a simple name, so each one appears on its own line.
				translator.RegisterPushAndGetAndUpdate<InvBaseItem.Slot>(translator.PushInvBaseItemSlot, translator.Get, 
					translator.UpdateInvBaseItemSlot);
				translator.RegisterPushAndGetAndUpdate<InvGameItem.Quality>(translator.PushInvGameItemQuality, translator.Get, 
					translator.UpdateInvGameItemQuality);
				translator.RegisterPushAndGetAndUpdate<InvStat.Identifier>(translator.PushInvStatIdentifier, translator.Get, 
					translator.UpdateInvStatIdentifier);
				translator.RegisterPushAndGetAndUpdate<InvStat.Modifier>(translator.PushInvStatModifier, translator.Get, 
					translator.UpdateInvStatModifier);
				// UIButtonMessage.Trigger and UIPlaySound.Trigger, like UIKeyNavigation.Constraint
				// and UIRoot.Constraint, share a simple name across different enclosing classes.
				// The registration key is the full type, so one registration never stands in for
				// the other.
				translator.RegisterPushAndGetAndUpdate<UIButtonColor.State>(translator.PushUIButtonColorState, translator.Get, 
					translator.UpdateUIButtonColorState);
				translator.RegisterPushAndGetAndUpdate<UIButtonMessage.Trigger>(translator.PushUIButtonMessageTrigger, translator.Get, 
					translator.UpdateUIButtonMessageTrigger);
				translator.RegisterPushAndGetAndUpdate<UIDragDropItem.Restriction>(translator.PushUIDragDropItemRestriction, translator.Get, 
					translator.UpdateUIDragDropItemRestriction);
				// UIDragObject.DragEffect and UIScrollView.DragEffect are distinct types with
				// matching simple names. Leaving either line out would leave only that type
				// without its dedicated handlers.
				translator.RegisterPushAndGetAndUpdate<UIDragObject.DragEffect>(translator.PushUIDragObjectDragEffect, translator.Get, 
					translator.UpdateUIDragObjectDragEffect);
				// UIGrid.Sorting and UITable.Sorting are likewise separate types. Each has its own
				// generated Push and Update pair, whose names differ only by the enclosing class.
				translator.RegisterPushAndGetAndUpdate<UIGrid.Arrangement>(translator.PushUIGridArrangement, translator.Get, 
					translator.UpdateUIGridArrangement);
				translator.RegisterPushAndGetAndUpdate<UIGrid.Sorting>(translator.PushUIGridSorting, translator.Get, 
					translator.UpdateUIGridSorting);
				translator.RegisterPushAndGetAndUpdate<UIKeyBinding.Action>(translator.PushUIKeyBindingAction, translator.Get, 
					translator.UpdateUIKeyBindingAction);
				translator.RegisterPushAndGetAndUpdate<UIKeyBinding.Modifier>(translator.PushUIKeyBindingModifier, translator.Get, 
					translator.UpdateUIKeyBindingModifier);
				translator.RegisterPushAndGetAndUpdate<UIKeyNavigation.Constraint>(translator.PushUIKeyNavigationConstraint, translator.Get, 
					translator.UpdateUIKeyNavigationConstraint);
				translator.RegisterPushAndGetAndUpdate<UIPlaySound.Trigger>(translator.PushUIPlaySoundTrigger, translator.Get, 
					translator.UpdateUIPlaySoundTrigger);
				translator.RegisterPushAndGetAndUpdate<UIPopupList.Position>(translator.PushUIPopupListPosition, translator.Get, 
					translator.UpdateUIPopupListPosition);
				translator.RegisterPushAndGetAndUpdate<UIPopupList.OpenOn>(translator.PushUIPopupListOpenOn, translator.Get, 
					translator.UpdateUIPopupListOpenOn);
				// UIProgressBar.FillDirection and UIBasicSprite.FillDirection are separate
				// registrations, as are the Direction enums of UITable and PropertyBinding, the
				// Style enums of UITweener, UIStretch and UITextList, and the two EventType enums.
				translator.RegisterPushAndGetAndUpdate<UIProgressBar.FillDirection>(translator.PushUIProgressBarFillDirection, translator.Get, 
					translator.UpdateUIProgressBarFillDirection);
				translator.RegisterPushAndGetAndUpdate<UIScrollView.Movement>(translator.PushUIScrollViewMovement, translator.Get, 
					translator.UpdateUIScrollViewMovement);
				translator.RegisterPushAndGetAndUpdate<UIScrollView.DragEffect>(translator.PushUIScrollViewDragEffect, translator.Get, 
					translator.UpdateUIScrollViewDragEffect);
				translator.RegisterPushAndGetAndUpdate<UIScrollView.ShowCondition>(translator.PushUIScrollViewShowCondition, translator.Get, 
					translator.UpdateUIScrollViewShowCondition);
				translator.RegisterPushAndGetAndUpdate<UITable.Direction>(translator.PushUITableDirection, translator.Get, 
					translator.UpdateUITableDirection);
				translator.RegisterPushAndGetAndUpdate<UITable.Sorting>(translator.PushUITableSorting, translator.Get, 
					translator.UpdateUITableSorting);
				// NGUIText.Alignment and NGUIText.SymbolStyle are nested in NGUIText and follow
				// the Outer.Inner naming. Their handlers are PushNGUITextAlignment and
				// PushNGUITextSymbolStyle, with the matching Update methods.
				translator.RegisterPushAndGetAndUpdate<NGUIText.Alignment>(translator.PushNGUITextAlignment, translator.Get, 
					translator.UpdateNGUITextAlignment);
				translator.RegisterPushAndGetAndUpdate<NGUIText.SymbolStyle>(translator.PushNGUITextSymbolStyle, translator.Get, 
					translator.UpdateNGUITextSymbolStyle);
				translator.RegisterPushAndGetAndUpdate<PropertyBinding.UpdateCondition>(translator.PushPropertyBindingUpdateCondition, translator.Get, 
					translator.UpdatePropertyBindingUpdateCondition);
				translator.RegisterPushAndGetAndUpdate<PropertyBinding.Direction>(translator.PushPropertyBindingDirection, translator.Get, 
					translator.UpdatePropertyBindingDirection);
				// The four UIBasicSprite enums are Type, FillDirection, AdvancedType and Flip.
				// Each is a separate type argument, so four trios are registered for that one
				// class.
				translator.RegisterPushAndGetAndUpdate<UIBasicSprite.Type>(translator.PushUIBasicSpriteType, translator.Get, 
					translator.UpdateUIBasicSpriteType);
				translator.RegisterPushAndGetAndUpdate<UIBasicSprite.FillDirection>(translator.PushUIBasicSpriteFillDirection, translator.Get, 
					translator.UpdateUIBasicSpriteFillDirection);
				translator.RegisterPushAndGetAndUpdate<UIBasicSprite.AdvancedType>(translator.PushUIBasicSpriteAdvancedType, translator.Get, 
					translator.UpdateUIBasicSpriteAdvancedType);
				translator.RegisterPushAndGetAndUpdate<UIBasicSprite.Flip>(translator.PushUIBasicSpriteFlip, translator.Get, 
					translator.UpdateUIBasicSpriteFlip);
				translator.RegisterPushAndGetAndUpdate<UIDrawCall.Clipping>(translator.PushUIDrawCallClipping, translator.Get, 
					translator.UpdateUIDrawCallClipping);
				translator.RegisterPushAndGetAndUpdate<UIDrawCall.ShadowMode>(translator.PushUIDrawCallShadowMode, translator.Get, 
					translator.UpdateUIDrawCallShadowMode);
				translator.RegisterPushAndGetAndUpdate<UIRect.AnchorUpdate>(translator.PushUIRectAnchorUpdate, translator.Get, 
					translator.UpdateUIRectAnchorUpdate);
				// UIWidget.Pivot and UIWidget.AspectRatioSource are registered alongside
				// UIRect.AnchorUpdate. Each type argument, including nested ones, gets exactly one
				// registration in this method.
				translator.RegisterPushAndGetAndUpdate<UIWidget.Pivot>(translator.PushUIWidgetPivot, translator.Get, 
					translator.UpdateUIWidgetPivot);
				translator.RegisterPushAndGetAndUpdate<UIWidget.AspectRatioSource>(translator.PushUIWidgetAspectRatioSource, translator.Get, 
					translator.UpdateUIWidgetAspectRatioSource);
				translator.RegisterPushAndGetAndUpdate<TweenLetters.AnimationLetterOrder>(translator.PushTweenLettersAnimationLetterOrder, translator.Get, 
					translator.UpdateTweenLettersAnimationLetterOrder);
				translator.RegisterPushAndGetAndUpdate<UITweener.Method>(translator.PushUITweenerMethod, translator.Get, 
					translator.UpdateUITweenerMethod);
				translator.RegisterPushAndGetAndUpdate<UITweener.Style>(translator.PushUITweenerStyle, translator.Get, 
					translator.UpdateUITweenerStyle);
				translator.RegisterPushAndGetAndUpdate<UIAnchor.Side>(translator.PushUIAnchorSide, translator.Get, 
					translator.UpdateUIAnchorSide);
				translator.RegisterPushAndGetAndUpdate<UICamera.ControlScheme>(translator.PushUICameraControlScheme, translator.Get, 
					translator.UpdateUICameraControlScheme);
				translator.RegisterPushAndGetAndUpdate<UICamera.ClickNotification>(translator.PushUICameraClickNotification, translator.Get, 
					translator.UpdateUICameraClickNotification);
				// This is the UICamera-scoped EventType, as opposed to the UnityEngine one
				// registered earlier. Its handlers carry the UICamera prefix,
				// PushUICameraEventType and UpdateUICameraEventType, which keeps the two method
				// groups from clashing.
				translator.RegisterPushAndGetAndUpdate<UICamera.EventType>(translator.PushUICameraEventType, translator.Get, 
					translator.UpdateUICameraEventType);
				translator.RegisterPushAndGetAndUpdate<UICamera.ProcessEventsIn>(translator.PushUICameraProcessEventsIn, translator.Get, 
					translator.UpdateUICameraProcessEventsIn);
				// UIInput contributes four nested enums: InputType, Validation, KeyboardType and
				// OnReturnKey. Each resolves to its own Get overload.
				translator.RegisterPushAndGetAndUpdate<UIInput.InputType>(translator.PushUIInputInputType, translator.Get, 
					translator.UpdateUIInputInputType);
				translator.RegisterPushAndGetAndUpdate<UIInput.Validation>(translator.PushUIInputValidation, translator.Get, 
					translator.UpdateUIInputValidation);
				translator.RegisterPushAndGetAndUpdate<UIInput.KeyboardType>(translator.PushUIInputKeyboardType, translator.Get, 
					translator.UpdateUIInputKeyboardType);
				translator.RegisterPushAndGetAndUpdate<UIInput.OnReturnKey>(translator.PushUIInputOnReturnKey, translator.Get, 
					translator.UpdateUIInputOnReturnKey);
				// UILabel contributes Effect, Overflow, Crispness and Modifier. This Modifier is
				// distinct from the InvStat and UIKeyBinding enums of the same simple name.
				translator.RegisterPushAndGetAndUpdate<UILabel.Effect>(translator.PushUILabelEffect, translator.Get, 
					translator.UpdateUILabelEffect);
				translator.RegisterPushAndGetAndUpdate<UILabel.Overflow>(translator.PushUILabelOverflow, translator.Get, 
					translator.UpdateUILabelOverflow);
				translator.RegisterPushAndGetAndUpdate<UILabel.Crispness>(translator.PushUILabelCrispness, translator.Get, 
					translator.UpdateUILabelCrispness);
				translator.RegisterPushAndGetAndUpdate<UILabel.Modifier>(translator.PushUILabelModifier, translator.Get, 
					translator.UpdateUILabelModifier);
				translator.RegisterPushAndGetAndUpdate<UIPanel.RenderQueue>(translator.PushUIPanelRenderQueue, translator.Get, 
					translator.UpdateUIPanelRenderQueue);
				translator.RegisterPushAndGetAndUpdate<UIRoot.Scaling>(translator.PushUIRootScaling, translator.Get, 
					translator.UpdateUIRootScaling);
				translator.RegisterPushAndGetAndUpdate<UIRoot.Constraint>(translator.PushUIRootConstraint, translator.Get, 
					translator.UpdateUIRootConstraint);
				translator.RegisterPushAndGetAndUpdate<UIStretch.Style>(translator.PushUIStretchStyle, translator.Get, 
					translator.UpdateUIStretchStyle);
				translator.RegisterPushAndGetAndUpdate<UITextList.Style>(translator.PushUITextListStyle, translator.Get, 
					translator.UpdateUITextListStyle);
				// The remaining types are top-level enums of the program's own namespace, written
				// with no qualifier. Their handler names are just Push or Update followed by the
				// type name. Adding a type here requires the translator to have Push and Update
				// members with that naming and a Get overload for the type, otherwise the method
				// groups will not convert.
				translator.RegisterPushAndGetAndUpdate<Channel>(translator.PushChannel, translator.Get, 
					translator.UpdateChannel);
				translator.RegisterPushAndGetAndUpdate<ResPattern>(translator.PushResPattern, translator.Get, 
					translator.UpdateResPattern);
				translator.RegisterPushAndGetAndUpdate<NetGatePattern>(translator.PushNetGatePattern, translator.Get, 
					translator.UpdateNetGatePattern);
				translator.RegisterPushAndGetAndUpdate<NoticeMessageType>(translator.PushNoticeMessageType, translator.Get, 
					translator.UpdateNoticeMessageType);
				translator.RegisterPushAndGetAndUpdate<SaveImageStatus>(translator.PushSaveImageStatus, translator.Get, 
					translator.UpdateSaveImageStatus);
				translator.RegisterPushAndGetAndUpdate<ShareStatus>(translator.PushShareStatus, translator.Get, 
					translator.UpdateShareStatus);
				translator.RegisterPushAndGetAndUpdate<AdsRlt>(translator.PushAdsRlt, translator.Get, 
					translator.UpdateAdsRlt);
				translator.RegisterPushAndGetAndUpdate<LoginType>(translator.PushLoginType, translator.Get, 
					translator.UpdateLoginType);
				translator.RegisterPushAndGetAndUpdate<BgScrollType>(translator.PushBgScrollType, translator.Get, 
					translator.UpdateBgScrollType);
				translator.RegisterPushAndGetAndUpdate<BtnUpDownType>(translator.PushBtnUpDownType, translator.Get, 
					translator.UpdateBtnUpDownType);
				translator.RegisterPushAndGetAndUpdate<DragType>(translator.PushDragType, translator.Get, 
					translator.UpdateDragType);
				translator.RegisterPushAndGetAndUpdate<DragMovePageType>(translator.PushDragMovePageType, translator.Get, 
					translator.UpdateDragMovePageType);
				translator.RegisterPushAndGetAndUpdate<DragMoveType>(translator.PushDragMoveType, translator.Get, 
					translator.UpdateDragMoveType);
				translator.RegisterPushAndGetAndUpdate<FadeType>(translator.PushFadeType, translator.Get, 
					translator.UpdateFadeType);
				translator.RegisterPushAndGetAndUpdate<LabelStyle>(translator.PushLabelStyle, translator.Get, 
					translator.UpdateLabelStyle);
				translator.RegisterPushAndGetAndUpdate<MFontType>(translator.PushMFontType, translator.Get, 
					translator.UpdateMFontType);
				translator.RegisterPushAndGetAndUpdate<AdaptType>(translator.PushAdaptType, translator.Get, 
					translator.UpdateAdaptType);
				translator.RegisterPushAndGetAndUpdate<EventHandleType>(translator.PushEventHandleType, translator.Get, 
					translator.UpdateEventHandleType);
				// The type name EventAniamtionType is used exactly as declared, and its Push and
				// Update members repeat the same spelling, so both have to match the type name
				// letter for letter.
				translator.RegisterPushAndGetAndUpdate<EventAniamtionType>(translator.PushEventAniamtionType, translator.Get, 
					translator.UpdateEventAniamtionType);
				translator.RegisterPushAndGetAndUpdate<ShowType>(translator.PushShowType, translator.Get, 
					translator.UpdateShowType);
				translator.RegisterPushAndGetAndUpdate<ShopKind>(translator.PushShopKind, translator.Get, 
					translator.UpdateShopKind);
				translator.RegisterPushAndGetAndUpdate<SelectionType>(translator.PushSelectionType, translator.Get, 
					translator.UpdateSelectionType);
				translator.RegisterPushAndGetAndUpdate<LuggageDeskTabType>(translator.PushLuggageDeskTabType, translator.Get, 
					translator.UpdateLuggageDeskTabType);
				translator.RegisterPushAndGetAndUpdate<MapTTSelectType>(translator.PushMapTTSelectType, translator.Get, 
					translator.UpdateMapTTSelectType);
				translator.RegisterPushAndGetAndUpdate<MessageBoxType>(translator.PushMessageBoxType, translator.Get, 
					translator.UpdateMessageBoxType);
				translator.RegisterPushAndGetAndUpdate<PackageStyle>(translator.PushPackageStyle, translator.Get, 
					translator.UpdatePackageStyle);
				translator.RegisterPushAndGetAndUpdate<PayUIType>(translator.PushPayUIType, translator.Get, 
					translator.UpdatePayUIType);
				translator.RegisterPushAndGetAndUpdate<PromptType>(translator.PushPromptType, translator.Get, 
					translator.UpdatePromptType);
				translator.RegisterPushAndGetAndUpdate<TipRewardType>(translator.PushTipRewardType, translator.Get, 
					translator.UpdateTipRewardType);
				translator.RegisterPushAndGetAndUpdate<TipsType>(translator.PushTipsType, translator.Get, 
					translator.UpdateTipsType);
				translator.RegisterPushAndGetAndUpdate<CoinType>(translator.PushCoinType, translator.Get, 
					translator.UpdateCoinType);
				translator.RegisterPushAndGetAndUpdate<DayNightStatus>(translator.PushDayNightStatus, translator.Get, 
					translator.UpdateDayNightStatus);
				translator.RegisterPushAndGetAndUpdate<GuideType>(translator.PushGuideType, translator.Get, 
					translator.UpdateGuideType);
				translator.RegisterPushAndGetAndUpdate<MapTTType>(translator.PushMapTTType, translator.Get, 
					translator.UpdateMapTTType);
				translator.RegisterPushAndGetAndUpdate<PlantStudyState>(translator.PushPlantStudyState, translator.Get, 
					translator.UpdatePlantStudyState);
				translator.RegisterPushAndGetAndUpdate<RoleStatus>(translator.PushRoleStatus, translator.Get, 
					translator.UpdateRoleStatus);
				translator.RegisterPushAndGetAndUpdate<SignState>(translator.PushSignState, translator.Get, 
					translator.UpdateSignState);
				// EncryptFlag goes through the same per-type registration as the status and
				// category enums around it. This method gives no enum special treatment.
				translator.RegisterPushAndGetAndUpdate<EncryptFlag>(translator.PushEncryptFlag, translator.Get, 
					translator.UpdateEncryptFlag);
				translator.RegisterPushAndGetAndUpdate<ItemType>(translator.PushItemType, translator.Get, 
					translator.UpdateItemType);
				translator.RegisterPushAndGetAndUpdate<FriendType>(translator.PushFriendType, translator.Get, 
					translator.UpdateFriendType);
				translator.RegisterPushAndGetAndUpdate<FriendMood>(translator.PushFriendMood, translator.Get, 
					translator.UpdateFriendMood);
				translator.RegisterPushAndGetAndUpdate<FriendPos>(translator.PushFriendPos, translator.Get, 
					translator.UpdateFriendPos);
				translator.RegisterPushAndGetAndUpdate<LetterNPCType>(translator.PushLetterNPCType, translator.Get, 
					translator.UpdateLetterNPCType);
				translator.RegisterPushAndGetAndUpdate<MailType>(translator.PushMailType, translator.Get, 
					translator.UpdateMailType);
				translator.RegisterPushAndGetAndUpdate<MapTTEventType>(translator.PushMapTTEventType, translator.Get, 
					translator.UpdateMapTTEventType);
				translator.RegisterPushAndGetAndUpdate<PlantStatus>(translator.PushPlantStatus, translator.Get, 
					translator.UpdatePlantStatus);
				translator.RegisterPushAndGetAndUpdate<PlantLevel>(translator.PushPlantLevel, translator.Get, 
					translator.UpdatePlantLevel);
				translator.RegisterPushAndGetAndUpdate<PostcardType>(translator.PushPostcardType, translator.Get, 
					translator.UpdatePostcardType);
				translator.RegisterPushAndGetAndUpdate<SmallItemType>(translator.PushSmallItemType, translator.Get, 
					translator.UpdateSmallItemType);
				translator.RegisterPushAndGetAndUpdate<SoundType>(translator.PushSoundType, translator.Get, 
					translator.UpdateSoundType);
				translator.RegisterPushAndGetAndUpdate<SpriteSceneStatus>(translator.PushSpriteSceneStatus, translator.Get, 
					translator.UpdateSpriteSceneStatus);
				translator.RegisterPushAndGetAndUpdate<BlastBallGameState>(translator.PushBlastBallGameState, translator.Get, 
					translator.UpdateBlastBallGameState);
				translator.RegisterPushAndGetAndUpdate<RoleMood>(translator.PushRoleMood, translator.Get, 
					translator.UpdateRoleMood);
				translator.RegisterPushAndGetAndUpdate<SpriteAreaType>(translator.PushSpriteAreaType, translator.Get, 
					translator.UpdateSpriteAreaType);
				translator.RegisterPushAndGetAndUpdate<SpriteMood>(translator.PushSpriteMood, translator.Get, 
					translator.UpdateSpriteMood);
				translator.RegisterPushAndGetAndUpdate<AnimationType>(translator.PushAnimationType, translator.Get, 
					translator.UpdateAnimationType);
				translator.RegisterPushAndGetAndUpdate<SpriteAct>(translator.PushSpriteAct, translator.Get, 
					translator.UpdateSpriteAct);
				translator.RegisterPushAndGetAndUpdate<SpriteStatus>(translator.PushSpriteStatus, translator.Get, 
					translator.UpdateSpriteStatus);
				translator.RegisterPushAndGetAndUpdate<TimeLineEventType>(translator.PushTimeLineEventType, translator.Get, 
					translator.UpdateTimeLineEventType);
				// CommonUIDef, MsgDef, SceneType and WindowDef are top-level types registered like
				// the rest, each with its own Push and Update method and a Get overload.
				translator.RegisterPushAndGetAndUpdate<CommonUIDef>(translator.PushCommonUIDef, translator.Get, 
					translator.UpdateCommonUIDef);
				translator.RegisterPushAndGetAndUpdate<MsgDef>(translator.PushMsgDef, translator.Get, 
					translator.UpdateMsgDef);
				translator.RegisterPushAndGetAndUpdate<SceneType>(translator.PushSceneType, translator.Get, 
					translator.UpdateSceneType);
				translator.RegisterPushAndGetAndUpdate<WindowDef>(translator.PushWindowDef, translator.Get, 
					translator.UpdateWindowDef);
				translator.RegisterPushAndGetAndUpdate<CommentsRlt>(translator.PushCommentsRlt, translator.Get, 
					translator.UpdateCommentsRlt);
				translator.RegisterPushAndGetAndUpdate<LanguageType>(translator.PushLanguageType, translator.Get, 
					translator.UpdateLanguageType);
				translator.RegisterPushAndGetAndUpdate<LotteryType>(translator.PushLotteryType, translator.Get, 
					translator.UpdateLotteryType);
				// PackageTabType is the final registration. After this line, every listed type has
				// its trio stored on the translator, and Init returns without further work.
				translator.RegisterPushAndGetAndUpdate<PackageTabType>(translator.PushPackageTabType, translator.Get, 
					translator.UpdatePackageTabType);
            }
        }

    }
}
