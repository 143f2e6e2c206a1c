/*
 * Gives each listed type a public Push method and a public Update method. Push hands a value of
 * exactly that static type to PushByType, and Update hands a stack index and a new value to
 * Update. Neither method stores anything or checks its arguments, so every rule on L, index and
 * val is the rule of PushByType or Update. Method names are the full type name with the dots
 * removed, which keeps nested types that share a short name apart. The integer pairs declared
 * first are per-instance state of the partial class, and the RealStatePtr alias is a using
 * directive, so it applies only within this file.
 */
using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// The Push and Update methods the generated initers and wrappers name for each type in
    /// IniterAdderUnityEngineVector2, besides the enum ones ObjectTranslator.cs writes out, and the
    /// fields those use. A value goes to Lua by its runtime type: an enum as a cached struct
    /// userdata, a struct as a boxed copy that Update writes back into.
    /// </summary>
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Each pair holds a cached reference and a type id for one type; both are private instance
        /// fields, since no access modifier is given. Both start at -1, so code that reads them can
        /// tell a pair that was never assigned from one holding a real value. Every
        /// ObjectTranslator instance keeps its own copies, and any part of the partial class can
        /// read or set them.
        /// </summary>
        int UIButtonColorState_EnumRef = -1;
        int UIButtonColorState_TypeID = -1;
        int UIButtonMessageTrigger_EnumRef = -1;
        int UIButtonMessageTrigger_TypeID = -1;
        int UIDragDropItemRestriction_EnumRef = -1;
        int UIDragDropItemRestriction_TypeID = -1;
        int UIDragObjectDragEffect_EnumRef = -1;
        int UIDragObjectDragEffect_TypeID = -1;
        int UIGridArrangement_EnumRef = -1;
        int UIGridArrangement_TypeID = -1;
        int UIGridSorting_EnumRef = -1;
        int UIGridSorting_TypeID = -1;
        int UIKeyBindingAction_EnumRef = -1;
        int UIKeyBindingAction_TypeID = -1;
        int UIKeyBindingModifier_EnumRef = -1;
        int UIKeyBindingModifier_TypeID = -1;
        int UIKeyNavigationConstraint_EnumRef = -1;
        int UIKeyNavigationConstraint_TypeID = -1;
        /// <summary>
        /// UIPlaySoundTrigger is the one stem found both among these fields and among the wrappers,
        /// where UpdateUIPlaySoundTrigger takes a UIPlaySound.Trigger; that match shows the field
        /// stem is the nested type name with its dot dropped.
        /// </summary>
        int UIPlaySoundTrigger_EnumRef = -1;
        int UIPlaySoundTrigger_TypeID = -1;

        /// <summary>
        /// For each Push wrapper, the parameter type decides at compile time which method a caller
        /// binds to, and the body passes L and val to PushByType without change. Traced:
        /// PushUnityEngineVector2(L, new Vector2(1f, 2f)) becomes PushByType(L, v) with v.x equal
        /// to 1 and v.y equal to 2. L is only an IntPtr through the alias, so a pointer to the
        /// wrong or a closed Lua state is not caught at this level.
        /// </summary>
        public void PushUnityEngineVector2(RealStatePtr L, UnityEngine.Vector2 val) { PushByType(L, val); }
        /// <summary>
        /// Each Update wrapper hands Update the replacement value and index, the stack slot in L
        /// that Update acts on, with no bounds or type check of its own. Because Vector2 is a
        /// struct passed by value, the caller's own variable is never changed by the call; only
        /// what Update does with the copy in val has any effect.
        /// </summary>
        public void UpdateUnityEngineVector2(RealStatePtr L, int index, UnityEngine.Vector2 val) { Update(L, index, val); }
        /// <summary>
        /// Vector3 and Vector4 repeat the Vector2 pair with only the static type and the stem
        /// changed. Adding a type means copying a pair and changing both together, since a Push
        /// named for one type but taking another would still compile and would mislead every caller
        /// that binds by name.
        /// </summary>
        public void PushUnityEngineVector3(RealStatePtr L, UnityEngine.Vector3 val) { PushByType(L, val); }
        public void UpdateUnityEngineVector3(RealStatePtr L, int index, UnityEngine.Vector3 val) { Update(L, index, val); }
        public void PushUnityEngineVector4(RealStatePtr L, UnityEngine.Vector4 val) { PushByType(L, val); }
        public void UpdateUnityEngineVector4(RealStatePtr L, int index, UnityEngine.Vector4 val) { Update(L, index, val); }
        /// <summary>
        /// UnityEngine.Color is a struct too, so val is already a copy when the wrapper runs.
        /// Changes the caller makes to its own Color afterwards cannot alter what this call passed
        /// on, and sending the new colour needs another Push or an UpdateUnityEngineColor.
        /// </summary>
        public void PushUnityEngineColor(RealStatePtr L, UnityEngine.Color val) { PushByType(L, val); }
        public void UpdateUnityEngineColor(RealStatePtr L, int index, UnityEngine.Color val) { Update(L, index, val); }
        /// <summary>
        /// Quaternion values are forwarded exactly as given. No normalisation or check happens
        /// here, so a quaternion such as (0, 0, 0, 0) reaches PushByType unchanged.
        /// </summary>
        public void PushUnityEngineQuaternion(RealStatePtr L, UnityEngine.Quaternion val) { PushByType(L, val); }
        public void UpdateUnityEngineQuaternion(RealStatePtr L, int index, UnityEngine.Quaternion val) { Update(L, index, val); }
        /// <summary>
        /// Ray and Ray2D are separate structs, so each gets its own pair. A Ray2D argument does not
        /// convert to UnityEngine.Ray, so a call to PushUnityEngineRay with one fails to compile
        /// rather than being routed to the 2D wrapper.
        /// </summary>
        public void PushUnityEngineRay(RealStatePtr L, UnityEngine.Ray val) { PushByType(L, val); }
        public void UpdateUnityEngineRay(RealStatePtr L, int index, UnityEngine.Ray val) { Update(L, index, val); }
        /// <summary>
        /// Bounds has no per-field wrapper here. Changing the center or extents of a Bounds goes
        /// through UpdateUnityEngineBounds with a whole replacement value, and every field of val
        /// is passed on, including ones the caller did not mean to change.
        /// </summary>
        public void PushUnityEngineBounds(RealStatePtr L, UnityEngine.Bounds val) { PushByType(L, val); }
        public void UpdateUnityEngineBounds(RealStatePtr L, int index, UnityEngine.Bounds val) { Update(L, index, val); }
        public void PushUnityEngineRay2D(RealStatePtr L, UnityEngine.Ray2D val) { PushByType(L, val); }
        public void UpdateUnityEngineRay2D(RealStatePtr L, int index, UnityEngine.Ray2D val) { Update(L, index, val); }
        /// <summary>
        /// From AutoPlay on, the list covers the DG.Tweening types, and their stems keep both
        /// namespace parts, so DG.Tweening.AutoPlay gives PushDGTweeningAutoPlay. An enum parameter
        /// accepts any value of the underlying type through a cast, so (DG.Tweening.AutoPlay)999 is
        /// a valid argument and is forwarded unchanged, whether or not it is a named member.
        /// </summary>
        public void PushDGTweeningAutoPlay(RealStatePtr L, DG.Tweening.AutoPlay val) { PushByType(L, val); }
        public void UpdateDGTweeningAutoPlay(RealStatePtr L, int index, DG.Tweening.AutoPlay val) { Update(L, index, val); }
        public void PushDGTweeningAxisConstraint(RealStatePtr L, DG.Tweening.AxisConstraint val) { PushByType(L, val); }
        public void UpdateDGTweeningAxisConstraint(RealStatePtr L, int index, DG.Tweening.AxisConstraint val) { Update(L, index, val); }
        /// <summary>
        /// The wrapper never looks at which Ease value it gets; every value takes the same single
        /// call, so adding members to the enum needs no change here.
        /// </summary>
        public void PushDGTweeningEase(RealStatePtr L, DG.Tweening.Ease val) { PushByType(L, val); }
        public void UpdateDGTweeningEase(RealStatePtr L, int index, DG.Tweening.Ease val) { Update(L, index, val); }
        public void PushDGTweeningLogBehaviour(RealStatePtr L, DG.Tweening.LogBehaviour val) { PushByType(L, val); }
        public void UpdateDGTweeningLogBehaviour(RealStatePtr L, int index, DG.Tweening.LogBehaviour val) { Update(L, index, val); }
        /// <summary>
        /// LoopType and the DG.Tweening wrappers after it have the same bodies as the struct
        /// wrappers above; nothing in this file tests whether a value is an enum or a struct.
        /// </summary>
        public void PushDGTweeningLoopType(RealStatePtr L, DG.Tweening.LoopType val) { PushByType(L, val); }
        public void UpdateDGTweeningLoopType(RealStatePtr L, int index, DG.Tweening.LoopType val) { Update(L, index, val); }
        public void PushDGTweeningPathMode(RealStatePtr L, DG.Tweening.PathMode val) { PushByType(L, val); }
        public void UpdateDGTweeningPathMode(RealStatePtr L, int index, DG.Tweening.PathMode val) { Update(L, index, val); }
        public void PushDGTweeningPathType(RealStatePtr L, DG.Tweening.PathType val) { PushByType(L, val); }
        public void UpdateDGTweeningPathType(RealStatePtr L, int index, DG.Tweening.PathType val) { Update(L, index, val); }
        public void PushDGTweeningRotateMode(RealStatePtr L, DG.Tweening.RotateMode val) { PushByType(L, val); }
        public void UpdateDGTweeningRotateMode(RealStatePtr L, int index, DG.Tweening.RotateMode val) { Update(L, index, val); }
        public void PushDGTweeningScrambleMode(RealStatePtr L, DG.Tweening.ScrambleMode val) { PushByType(L, val); }
        public void UpdateDGTweeningScrambleMode(RealStatePtr L, int index, DG.Tweening.ScrambleMode val) { Update(L, index, val); }
        public void PushDGTweeningTweenType(RealStatePtr L, DG.Tweening.TweenType val) { PushByType(L, val); }
        public void UpdateDGTweeningTweenType(RealStatePtr L, int index, DG.Tweening.TweenType val) { Update(L, index, val); }
        /// <summary>
        /// DG.Tweening.UpdateType gives UpdateDGTweeningUpdateType for its Update wrapper: the
        /// first Update names the wrapper kind and the second is part of the type name. The same
        /// doubling appears for PropertyBinding.UpdateCondition and UIRect.AnchorUpdate further
        /// down.
        /// </summary>
        public void PushDGTweeningUpdateType(RealStatePtr L, DG.Tweening.UpdateType val) { PushByType(L, val); }
        public void UpdateDGTweeningUpdateType(RealStatePtr L, int index, DG.Tweening.UpdateType val) { Update(L, index, val); }
        /// <summary>
        /// UnityEngine.EventType and UICamera.EventType share a short name. Keeping the outer name
        /// in the stem gives PushUnityEngineEventType and PushUICameraEventType, so a caller that
        /// names a method picks one type directly instead of relying on overload resolution between
        /// two PushEventType methods.
        /// </summary>
        public void PushUnityEngineEventType(RealStatePtr L, UnityEngine.EventType val) { PushByType(L, val); }
        public void UpdateUnityEngineEventType(RealStatePtr L, int index, UnityEngine.EventType val) { Update(L, index, val); }
        /// <summary>
        /// The Inv types are nested, so the outer class joins the stem: InvBaseItem.Slot gives
        /// PushInvBaseItemSlot and InvGameItem.Quality gives PushInvGameItemQuality. The parameter
        /// keeps the dotted nested name; only the method name is joined.
        /// </summary>
        public void PushInvBaseItemSlot(RealStatePtr L, InvBaseItem.Slot val) { PushByType(L, val); }
        public void UpdateInvBaseItemSlot(RealStatePtr L, int index, InvBaseItem.Slot val) { Update(L, index, val); }
        public void PushInvGameItemQuality(RealStatePtr L, InvGameItem.Quality val) { PushByType(L, val); }
        public void UpdateInvGameItemQuality(RealStatePtr L, int index, InvGameItem.Quality val) { Update(L, index, val); }
        public void PushInvStatIdentifier(RealStatePtr L, InvStat.Identifier val) { PushByType(L, val); }
        public void UpdateInvStatIdentifier(RealStatePtr L, int index, InvStat.Identifier val) { Update(L, index, val); }
        /// <summary>
        /// InvStat.Modifier and UILabel.Modifier are two types with the short name Modifier; their
        /// wrappers differ only by the outer class in the stem.
        /// </summary>
        public void PushInvStatModifier(RealStatePtr L, InvStat.Modifier val) { PushByType(L, val); }
        public void UpdateInvStatModifier(RealStatePtr L, int index, InvStat.Modifier val) { Update(L, index, val); }
        /// <summary>
        /// UIPlaySound.Trigger has only an Update wrapper in this list, with no
        /// PushUIPlaySoundTrigger beside it; UpdateUIPlaySoundTrigger forwards index and val to
        /// Update in the same way as every other Update wrapper.
        /// </summary>
        public void UpdateUIPlaySoundTrigger(RealStatePtr L, int index, UIPlaySound.Trigger val) { Update(L, index, val); }
        /// <summary>
        /// From UIPopupList on, the nested UI types each get a Push and then an Update. The order
        /// inside a pair and across pairs has no effect on behaviour, since no wrapper calls
        /// another and each one reaches PushByType or Update in a single step.
        /// </summary>
        public void PushUIPopupListPosition(RealStatePtr L, UIPopupList.Position val) { PushByType(L, val); }
        public void UpdateUIPopupListPosition(RealStatePtr L, int index, UIPopupList.Position val) { Update(L, index, val); }
        public void PushUIPopupListOpenOn(RealStatePtr L, UIPopupList.OpenOn val) { PushByType(L, val); }
        public void UpdateUIPopupListOpenOn(RealStatePtr L, int index, UIPopupList.OpenOn val) { Update(L, index, val); }
        /// <summary>
        /// UIProgressBar.FillDirection here and UIBasicSprite.FillDirection further down are
        /// different types with one short name. Passing a value of one to the other's wrapper does
        /// not compile, so a mix-up shows at build time.
        /// </summary>
        public void PushUIProgressBarFillDirection(RealStatePtr L, UIProgressBar.FillDirection val) { PushByType(L, val); }
        public void UpdateUIProgressBarFillDirection(RealStatePtr L, int index, UIProgressBar.FillDirection val) { Update(L, index, val); }
        /// <summary>
        /// UIScrollView gets three pairs, for Movement, DragEffect and ShowCondition, each stem
        /// being UIScrollView followed by the nested name. UIScrollViewDragEffect is a different
        /// string from the UIDragObjectDragEffect stem of the field pair at the top.
        /// </summary>
        public void PushUIScrollViewMovement(RealStatePtr L, UIScrollView.Movement val) { PushByType(L, val); }
        public void UpdateUIScrollViewMovement(RealStatePtr L, int index, UIScrollView.Movement val) { Update(L, index, val); }
        public void PushUIScrollViewDragEffect(RealStatePtr L, UIScrollView.DragEffect val) { PushByType(L, val); }
        public void UpdateUIScrollViewDragEffect(RealStatePtr L, int index, UIScrollView.DragEffect val) { Update(L, index, val); }
        public void PushUIScrollViewShowCondition(RealStatePtr L, UIScrollView.ShowCondition val) { PushByType(L, val); }
        public void UpdateUIScrollViewShowCondition(RealStatePtr L, int index, UIScrollView.ShowCondition val) { Update(L, index, val); }
        /// <summary>
        /// UITable.Direction and PropertyBinding.Direction repeat a short name, as do
        /// UITable.Sorting and the UIGridSorting field stem; the outer class in each stem is what
        /// keeps these wrappers and fields apart.
        /// </summary>
        public void PushUITableDirection(RealStatePtr L, UITable.Direction val) { PushByType(L, val); }
        public void UpdateUITableDirection(RealStatePtr L, int index, UITable.Direction val) { Update(L, index, val); }
        public void PushUITableSorting(RealStatePtr L, UITable.Sorting val) { PushByType(L, val); }
        public void UpdateUITableSorting(RealStatePtr L, int index, UITable.Sorting val) { Update(L, index, val); }
        /// <summary>
        /// Stems are a plain join with no separator, as NGUIText.Alignment giving NGUITextAlignment
        /// shows, so two different type paths can join to the same string. Before adding a pair,
        /// check that its stem is not already taken, or the new pair silently becomes an overload
        /// under an existing name.
        /// </summary>
        public void PushNGUITextAlignment(RealStatePtr L, NGUIText.Alignment val) { PushByType(L, val); }
        public void UpdateNGUITextAlignment(RealStatePtr L, int index, NGUIText.Alignment val) { Update(L, index, val); }
        public void PushNGUITextSymbolStyle(RealStatePtr L, NGUIText.SymbolStyle val) { PushByType(L, val); }
        public void UpdateNGUITextSymbolStyle(RealStatePtr L, int index, NGUIText.SymbolStyle val) { Update(L, index, val); }
        /// <summary>
        /// PropertyBinding gets two pairs, for UpdateCondition and for Direction. Each takes the
        /// nested type as its parameter, so a caller holding a PropertyBinding.Direction binds only
        /// to PushPropertyBindingDirection and never to PushUITableDirection.
        /// </summary>
        public void PushPropertyBindingUpdateCondition(RealStatePtr L, PropertyBinding.UpdateCondition val) { PushByType(L, val); }
        public void UpdatePropertyBindingUpdateCondition(RealStatePtr L, int index, PropertyBinding.UpdateCondition val) { Update(L, index, val); }
        public void PushPropertyBindingDirection(RealStatePtr L, PropertyBinding.Direction val) { PushByType(L, val); }
        public void UpdatePropertyBindingDirection(RealStatePtr L, int index, PropertyBinding.Direction val) { Update(L, index, val); }
        /// <summary>
        /// The nested type named Type gives the stem UIBasicSpriteType. Its parameter is
        /// UIBasicSprite.Type as written, not System.Type, because the outer class name qualifies
        /// it.
        /// </summary>
        public void PushUIBasicSpriteType(RealStatePtr L, UIBasicSprite.Type val) { PushByType(L, val); }
        public void UpdateUIBasicSpriteType(RealStatePtr L, int index, UIBasicSprite.Type val) { Update(L, index, val); }
        public void PushUIBasicSpriteFillDirection(RealStatePtr L, UIBasicSprite.FillDirection val) { PushByType(L, val); }
        public void UpdateUIBasicSpriteFillDirection(RealStatePtr L, int index, UIBasicSprite.FillDirection val) { Update(L, index, val); }
        public void PushUIBasicSpriteAdvancedType(RealStatePtr L, UIBasicSprite.AdvancedType val) { PushByType(L, val); }
        public void UpdateUIBasicSpriteAdvancedType(RealStatePtr L, int index, UIBasicSprite.AdvancedType val) { Update(L, index, val); }
        /// <summary>
        /// UIBasicSprite has four nested types here, Type, FillDirection, AdvancedType and Flip,
        /// each with its own pair; these share no code beyond the PushByType and Update they call.
        /// </summary>
        public void PushUIBasicSpriteFlip(RealStatePtr L, UIBasicSprite.Flip val) { PushByType(L, val); }
        public void UpdateUIBasicSpriteFlip(RealStatePtr L, int index, UIBasicSprite.Flip val) { Update(L, index, val); }
        /// <summary>
        /// index is forwarded as given, so a positive slot counted from the bottom of the Lua stack
        /// and a negative one counted from the top both reach Update unchanged; which of them
        /// Update accepts is decided there. Traced: UpdateUIDrawCallClipping(L, -1, v) calls
        /// Update(L, -1, v).
        /// </summary>
        public void PushUIDrawCallClipping(RealStatePtr L, UIDrawCall.Clipping val) { PushByType(L, val); }
        public void UpdateUIDrawCallClipping(RealStatePtr L, int index, UIDrawCall.Clipping val) { Update(L, index, val); }
        public void PushUIDrawCallShadowMode(RealStatePtr L, UIDrawCall.ShadowMode val) { PushByType(L, val); }
        public void UpdateUIDrawCallShadowMode(RealStatePtr L, int index, UIDrawCall.ShadowMode val) { Update(L, index, val); }
        /// <summary>
        /// UIRect.AnchorUpdate ends in Update, so UpdateUIRectAnchorUpdate is its Update wrapper
        /// and PushUIRectAnchorUpdate its Push wrapper; only the first word of a name tells the two
        /// kinds apart.
        /// </summary>
        public void PushUIRectAnchorUpdate(RealStatePtr L, UIRect.AnchorUpdate val) { PushByType(L, val); }
        public void UpdateUIRectAnchorUpdate(RealStatePtr L, int index, UIRect.AnchorUpdate val) { Update(L, index, val); }
        /// <summary>
        /// Wrapper names are Push or Update followed by the stem, and a caller must use that exact
        /// spelling. Renaming a wrapper here breaks every caller that names it, even though the
        /// body is unchanged.
        /// </summary>
        public void PushUIWidgetPivot(RealStatePtr L, UIWidget.Pivot val) { PushByType(L, val); }
        public void UpdateUIWidgetPivot(RealStatePtr L, int index, UIWidget.Pivot val) { Update(L, index, val); }
        public void PushUIWidgetAspectRatioSource(RealStatePtr L, UIWidget.AspectRatioSource val) { PushByType(L, val); }
        public void UpdateUIWidgetAspectRatioSource(RealStatePtr L, int index, UIWidget.AspectRatioSource val) { Update(L, index, val); }
        /// <summary>
        /// Long nested names are kept whole in the stem with no shortening, so
        /// TweenLetters.AnimationLetterOrder gives PushTweenLettersAnimationLetterOrder.
        /// </summary>
        public void PushTweenLettersAnimationLetterOrder(RealStatePtr L, TweenLetters.AnimationLetterOrder val) { PushByType(L, val); }
        public void UpdateTweenLettersAnimationLetterOrder(RealStatePtr L, int index, TweenLetters.AnimationLetterOrder val) { Update(L, index, val); }
        /// <summary>
        /// Style is the nested name under UITweener, UIStretch and UITextList, and each gets its
        /// own pair. A value of one Style becomes another only by an explicit cast, which keeps the
        /// underlying number and not the member name.
        /// </summary>
        public void PushUITweenerMethod(RealStatePtr L, UITweener.Method val) { PushByType(L, val); }
        public void UpdateUITweenerMethod(RealStatePtr L, int index, UITweener.Method val) { Update(L, index, val); }
        public void PushUITweenerStyle(RealStatePtr L, UITweener.Style val) { PushByType(L, val); }
        public void UpdateUITweenerStyle(RealStatePtr L, int index, UITweener.Style val) { Update(L, index, val); }
        public void PushUIAnchorSide(RealStatePtr L, UIAnchor.Side val) { PushByType(L, val); }
        public void UpdateUIAnchorSide(RealStatePtr L, int index, UIAnchor.Side val) { Update(L, index, val); }
        /// <summary>
        /// UICamera contributes four nested types, each forwarded in one step like the rest. None
        /// of these wrappers reads or writes any field of ObjectTranslator, so calling them has no
        /// effect on the cached pairs at the top.
        /// </summary>
        public void PushUICameraControlScheme(RealStatePtr L, UICamera.ControlScheme val) { PushByType(L, val); }
        public void UpdateUICameraControlScheme(RealStatePtr L, int index, UICamera.ControlScheme val) { Update(L, index, val); }
        public void PushUICameraClickNotification(RealStatePtr L, UICamera.ClickNotification val) { PushByType(L, val); }
        public void UpdateUICameraClickNotification(RealStatePtr L, int index, UICamera.ClickNotification val) { Update(L, index, val); }
        public void PushUICameraEventType(RealStatePtr L, UICamera.EventType val) { PushByType(L, val); }
        public void UpdateUICameraEventType(RealStatePtr L, int index, UICamera.EventType val) { Update(L, index, val); }
        public void PushUICameraProcessEventsIn(RealStatePtr L, UICamera.ProcessEventsIn val) { PushByType(L, val); }
        public void UpdateUICameraProcessEventsIn(RealStatePtr L, int index, UICamera.ProcessEventsIn val) { Update(L, index, val); }
        public void PushUIInputInputType(RealStatePtr L, UIInput.InputType val) { PushByType(L, val); }
        public void UpdateUIInputInputType(RealStatePtr L, int index, UIInput.InputType val) { Update(L, index, val); }
        public void PushUIInputValidation(RealStatePtr L, UIInput.Validation val) { PushByType(L, val); }
        public void UpdateUIInputValidation(RealStatePtr L, int index, UIInput.Validation val) { Update(L, index, val); }
        public void PushUIInputKeyboardType(RealStatePtr L, UIInput.KeyboardType val) { PushByType(L, val); }
        public void UpdateUIInputKeyboardType(RealStatePtr L, int index, UIInput.KeyboardType val) { Update(L, index, val); }
        public void PushUIInputOnReturnKey(RealStatePtr L, UIInput.OnReturnKey val) { PushByType(L, val); }
        public void UpdateUIInputOnReturnKey(RealStatePtr L, int index, UIInput.OnReturnKey val) { Update(L, index, val); }
        public void PushUILabelEffect(RealStatePtr L, UILabel.Effect val) { PushByType(L, val); }
        public void UpdateUILabelEffect(RealStatePtr L, int index, UILabel.Effect val) { Update(L, index, val); }
        public void PushUILabelOverflow(RealStatePtr L, UILabel.Overflow val) { PushByType(L, val); }
        public void UpdateUILabelOverflow(RealStatePtr L, int index, UILabel.Overflow val) { Update(L, index, val); }
        public void PushUILabelCrispness(RealStatePtr L, UILabel.Crispness val) { PushByType(L, val); }
        public void UpdateUILabelCrispness(RealStatePtr L, int index, UILabel.Crispness val) { Update(L, index, val); }
        public void PushUILabelModifier(RealStatePtr L, UILabel.Modifier val) { PushByType(L, val); }
        public void UpdateUILabelModifier(RealStatePtr L, int index, UILabel.Modifier val) { Update(L, index, val); }
        public void PushUIPanelRenderQueue(RealStatePtr L, UIPanel.RenderQueue val) { PushByType(L, val); }
        public void UpdateUIPanelRenderQueue(RealStatePtr L, int index, UIPanel.RenderQueue val) { Update(L, index, val); }
        public void PushUIRootScaling(RealStatePtr L, UIRoot.Scaling val) { PushByType(L, val); }
        public void UpdateUIRootScaling(RealStatePtr L, int index, UIRoot.Scaling val) { Update(L, index, val); }
        public void PushUIRootConstraint(RealStatePtr L, UIRoot.Constraint val) { PushByType(L, val); }
        public void UpdateUIRootConstraint(RealStatePtr L, int index, UIRoot.Constraint val) { Update(L, index, val); }
        public void PushUIStretchStyle(RealStatePtr L, UIStretch.Style val) { PushByType(L, val); }
        public void UpdateUIStretchStyle(RealStatePtr L, int index, UIStretch.Style val) { Update(L, index, val); }
        public void PushUITextListStyle(RealStatePtr L, UITextList.Style val) { PushByType(L, val); }
        public void UpdateUITextListStyle(RealStatePtr L, int index, UITextList.Style val) { Update(L, index, val); }
        /// <summary>
        /// From Channel on, the types are written without an outer class or namespace, so the stem
        /// is the bare type name, as in PushChannel. Inside namespace XLua such a bare name is
        /// looked up in XLua first and then in the global namespace, so adding an XLua type with
        /// one of these names would change which type the wrapper takes.
        /// </summary>
        public void PushChannel(RealStatePtr L, Channel val) { PushByType(L, val); }
        public void UpdateChannel(RealStatePtr L, int index, Channel val) { Update(L, index, val); }
        public void PushResPattern(RealStatePtr L, ResPattern val) { PushByType(L, val); }
        public void UpdateResPattern(RealStatePtr L, int index, ResPattern val) { Update(L, index, val); }
        public void PushNetGatePattern(RealStatePtr L, NetGatePattern val) { PushByType(L, val); }
        public void UpdateNetGatePattern(RealStatePtr L, int index, NetGatePattern val) { Update(L, index, val); }
        public void PushNoticeMessageType(RealStatePtr L, NoticeMessageType val) { PushByType(L, val); }
        public void UpdateNoticeMessageType(RealStatePtr L, int index, NoticeMessageType val) { Update(L, index, val); }
        public void PushSaveImageStatus(RealStatePtr L, SaveImageStatus val) { PushByType(L, val); }
        public void UpdateSaveImageStatus(RealStatePtr L, int index, SaveImageStatus val) { Update(L, index, val); }
        public void PushShareStatus(RealStatePtr L, ShareStatus val) { PushByType(L, val); }
        public void UpdateShareStatus(RealStatePtr L, int index, ShareStatus val) { Update(L, index, val); }
        public void PushAdsRlt(RealStatePtr L, AdsRlt val) { PushByType(L, val); }
        public void UpdateAdsRlt(RealStatePtr L, int index, AdsRlt val) { Update(L, index, val); }
        public void PushLoginType(RealStatePtr L, LoginType val) { PushByType(L, val); }
        public void UpdateLoginType(RealStatePtr L, int index, LoginType val) { Update(L, index, val); }
        public void PushBgScrollType(RealStatePtr L, BgScrollType val) { PushByType(L, val); }
        public void UpdateBgScrollType(RealStatePtr L, int index, BgScrollType val) { Update(L, index, val); }
        public void PushBtnUpDownType(RealStatePtr L, BtnUpDownType val) { PushByType(L, val); }
        public void UpdateBtnUpDownType(RealStatePtr L, int index, BtnUpDownType val) { Update(L, index, val); }
        public void PushDragType(RealStatePtr L, DragType val) { PushByType(L, val); }
        public void UpdateDragType(RealStatePtr L, int index, DragType val) { Update(L, index, val); }
        public void PushDragMovePageType(RealStatePtr L, DragMovePageType val) { PushByType(L, val); }
        public void UpdateDragMovePageType(RealStatePtr L, int index, DragMovePageType val) { Update(L, index, val); }
        public void PushDragMoveType(RealStatePtr L, DragMoveType val) { PushByType(L, val); }
        public void UpdateDragMoveType(RealStatePtr L, int index, DragMoveType val) { Update(L, index, val); }
        public void PushFadeType(RealStatePtr L, FadeType val) { PushByType(L, val); }
        public void UpdateFadeType(RealStatePtr L, int index, FadeType val) { Update(L, index, val); }
        public void PushLabelStyle(RealStatePtr L, LabelStyle val) { PushByType(L, val); }
        public void UpdateLabelStyle(RealStatePtr L, int index, LabelStyle val) { Update(L, index, val); }
        public void PushMFontType(RealStatePtr L, MFontType val) { PushByType(L, val); }
        public void UpdateMFontType(RealStatePtr L, int index, MFontType val) { Update(L, index, val); }
        public void PushAdaptType(RealStatePtr L, AdaptType val) { PushByType(L, val); }
        public void UpdateAdaptType(RealStatePtr L, int index, AdaptType val) { Update(L, index, val); }
        public void PushEventHandleType(RealStatePtr L, EventHandleType val) { PushByType(L, val); }
        public void UpdateEventHandleType(RealStatePtr L, int index, EventHandleType val) { Update(L, index, val); }
        /// <summary>
        /// The stem copies the type name letter for letter, so EventAniamtionType yields
        /// PushEventAniamtionType. Respelling the method breaks any caller that uses the current
        /// name, and renaming the type means renaming both of its wrappers with it.
        /// </summary>
        public void PushEventAniamtionType(RealStatePtr L, EventAniamtionType val) { PushByType(L, val); }
        public void UpdateEventAniamtionType(RealStatePtr L, int index, EventAniamtionType val) { Update(L, index, val); }
        public void PushShowType(RealStatePtr L, ShowType val) { PushByType(L, val); }
        public void UpdateShowType(RealStatePtr L, int index, ShowType val) { Update(L, index, val); }
        public void PushShopKind(RealStatePtr L, ShopKind val) { PushByType(L, val); }
        public void UpdateShopKind(RealStatePtr L, int index, ShopKind val) { Update(L, index, val); }
        public void PushSelectionType(RealStatePtr L, SelectionType val) { PushByType(L, val); }
        public void UpdateSelectionType(RealStatePtr L, int index, SelectionType val) { Update(L, index, val); }
        public void PushLuggageDeskTabType(RealStatePtr L, LuggageDeskTabType val) { PushByType(L, val); }
        public void UpdateLuggageDeskTabType(RealStatePtr L, int index, LuggageDeskTabType val) { Update(L, index, val); }
        public void PushMapTTSelectType(RealStatePtr L, MapTTSelectType val) { PushByType(L, val); }
        public void UpdateMapTTSelectType(RealStatePtr L, int index, MapTTSelectType val) { Update(L, index, val); }
        public void PushMessageBoxType(RealStatePtr L, MessageBoxType val) { PushByType(L, val); }
        public void UpdateMessageBoxType(RealStatePtr L, int index, MessageBoxType val) { Update(L, index, val); }
        public void PushPackageStyle(RealStatePtr L, PackageStyle val) { PushByType(L, val); }
        public void UpdatePackageStyle(RealStatePtr L, int index, PackageStyle val) { Update(L, index, val); }
        public void PushPayUIType(RealStatePtr L, PayUIType val) { PushByType(L, val); }
        public void UpdatePayUIType(RealStatePtr L, int index, PayUIType val) { Update(L, index, val); }
        public void PushPromptType(RealStatePtr L, PromptType val) { PushByType(L, val); }
        public void UpdatePromptType(RealStatePtr L, int index, PromptType val) { Update(L, index, val); }
        public void PushTipRewardType(RealStatePtr L, TipRewardType val) { PushByType(L, val); }
        public void UpdateTipRewardType(RealStatePtr L, int index, TipRewardType val) { Update(L, index, val); }
        public void PushTipsType(RealStatePtr L, TipsType val) { PushByType(L, val); }
        public void UpdateTipsType(RealStatePtr L, int index, TipsType val) { Update(L, index, val); }
        public void PushCoinType(RealStatePtr L, CoinType val) { PushByType(L, val); }
        public void UpdateCoinType(RealStatePtr L, int index, CoinType val) { Update(L, index, val); }
        public void PushDayNightStatus(RealStatePtr L, DayNightStatus val) { PushByType(L, val); }
        public void UpdateDayNightStatus(RealStatePtr L, int index, DayNightStatus val) { Update(L, index, val); }
        public void PushGuideType(RealStatePtr L, GuideType val) { PushByType(L, val); }
        public void UpdateGuideType(RealStatePtr L, int index, GuideType val) { Update(L, index, val); }
        public void PushMapTTType(RealStatePtr L, MapTTType val) { PushByType(L, val); }
        public void UpdateMapTTType(RealStatePtr L, int index, MapTTType val) { Update(L, index, val); }
        public void PushPlantStudyState(RealStatePtr L, PlantStudyState val) { PushByType(L, val); }
        public void UpdatePlantStudyState(RealStatePtr L, int index, PlantStudyState val) { Update(L, index, val); }
        public void PushRoleStatus(RealStatePtr L, RoleStatus val) { PushByType(L, val); }
        public void UpdateRoleStatus(RealStatePtr L, int index, RoleStatus val) { Update(L, index, val); }
        public void PushSignState(RealStatePtr L, SignState val) { PushByType(L, val); }
        public void UpdateSignState(RealStatePtr L, int index, SignState val) { Update(L, index, val); }
        public void PushEncryptFlag(RealStatePtr L, EncryptFlag val) { PushByType(L, val); }
        public void UpdateEncryptFlag(RealStatePtr L, int index, EncryptFlag val) { Update(L, index, val); }
        public void PushItemType(RealStatePtr L, ItemType val) { PushByType(L, val); }
        public void UpdateItemType(RealStatePtr L, int index, ItemType val) { Update(L, index, val); }
        public void PushFriendType(RealStatePtr L, FriendType val) { PushByType(L, val); }
        public void UpdateFriendType(RealStatePtr L, int index, FriendType val) { Update(L, index, val); }
        public void PushFriendMood(RealStatePtr L, FriendMood val) { PushByType(L, val); }
        public void UpdateFriendMood(RealStatePtr L, int index, FriendMood val) { Update(L, index, val); }
        public void PushFriendPos(RealStatePtr L, FriendPos val) { PushByType(L, val); }
        public void UpdateFriendPos(RealStatePtr L, int index, FriendPos val) { Update(L, index, val); }
        public void PushLetterNPCType(RealStatePtr L, LetterNPCType val) { PushByType(L, val); }
        public void UpdateLetterNPCType(RealStatePtr L, int index, LetterNPCType val) { Update(L, index, val); }
        public void PushMailType(RealStatePtr L, MailType val) { PushByType(L, val); }
        public void UpdateMailType(RealStatePtr L, int index, MailType val) { Update(L, index, val); }
        public void PushMapTTEventType(RealStatePtr L, MapTTEventType val) { PushByType(L, val); }
        public void UpdateMapTTEventType(RealStatePtr L, int index, MapTTEventType val) { Update(L, index, val); }
        public void PushPlantStatus(RealStatePtr L, PlantStatus val) { PushByType(L, val); }
        public void UpdatePlantStatus(RealStatePtr L, int index, PlantStatus val) { Update(L, index, val); }
        public void PushPlantLevel(RealStatePtr L, PlantLevel val) { PushByType(L, val); }
        public void UpdatePlantLevel(RealStatePtr L, int index, PlantLevel val) { Update(L, index, val); }
        public void PushPostcardType(RealStatePtr L, PostcardType val) { PushByType(L, val); }
        public void UpdatePostcardType(RealStatePtr L, int index, PostcardType val) { Update(L, index, val); }
        public void PushSmallItemType(RealStatePtr L, SmallItemType val) { PushByType(L, val); }
        public void UpdateSmallItemType(RealStatePtr L, int index, SmallItemType val) { Update(L, index, val); }
        public void PushSoundType(RealStatePtr L, SoundType val) { PushByType(L, val); }
        public void UpdateSoundType(RealStatePtr L, int index, SoundType val) { Update(L, index, val); }
        public void PushSpriteSceneStatus(RealStatePtr L, SpriteSceneStatus val) { PushByType(L, val); }
        public void UpdateSpriteSceneStatus(RealStatePtr L, int index, SpriteSceneStatus val) { Update(L, index, val); }
        public void PushBlastBallGameState(RealStatePtr L, BlastBallGameState val) { PushByType(L, val); }
        public void UpdateBlastBallGameState(RealStatePtr L, int index, BlastBallGameState val) { Update(L, index, val); }
        public void PushRoleMood(RealStatePtr L, RoleMood val) { PushByType(L, val); }
        public void UpdateRoleMood(RealStatePtr L, int index, RoleMood val) { Update(L, index, val); }
        public void PushSpriteAreaType(RealStatePtr L, SpriteAreaType val) { PushByType(L, val); }
        public void UpdateSpriteAreaType(RealStatePtr L, int index, SpriteAreaType val) { Update(L, index, val); }
        public void PushSpriteMood(RealStatePtr L, SpriteMood val) { PushByType(L, val); }
        public void UpdateSpriteMood(RealStatePtr L, int index, SpriteMood val) { Update(L, index, val); }
        public void PushAnimationType(RealStatePtr L, AnimationType val) { PushByType(L, val); }
        public void UpdateAnimationType(RealStatePtr L, int index, AnimationType val) { Update(L, index, val); }
        public void PushSpriteAct(RealStatePtr L, SpriteAct val) { PushByType(L, val); }
        public void UpdateSpriteAct(RealStatePtr L, int index, SpriteAct val) { Update(L, index, val); }
        public void PushSpriteStatus(RealStatePtr L, SpriteStatus val) { PushByType(L, val); }
        public void UpdateSpriteStatus(RealStatePtr L, int index, SpriteStatus val) { Update(L, index, val); }
        public void PushTimeLineEventType(RealStatePtr L, TimeLineEventType val) { PushByType(L, val); }
        public void UpdateTimeLineEventType(RealStatePtr L, int index, TimeLineEventType val) { Update(L, index, val); }
        /// <summary>
        /// CommonUIDef, MsgDef, SceneType and WindowDef get the same two forwarding lines as every
        /// type above; the wrapper body does not depend on what kind of type its parameter is.
        /// </summary>
        public void PushCommonUIDef(RealStatePtr L, CommonUIDef val) { PushByType(L, val); }
        public void UpdateCommonUIDef(RealStatePtr L, int index, CommonUIDef val) { Update(L, index, val); }
        public void PushMsgDef(RealStatePtr L, MsgDef val) { PushByType(L, val); }
        public void UpdateMsgDef(RealStatePtr L, int index, MsgDef val) { Update(L, index, val); }
        public void PushSceneType(RealStatePtr L, SceneType val) { PushByType(L, val); }
        public void UpdateSceneType(RealStatePtr L, int index, SceneType val) { Update(L, index, val); }
        public void PushWindowDef(RealStatePtr L, WindowDef val) { PushByType(L, val); }
        public void UpdateWindowDef(RealStatePtr L, int index, WindowDef val) { Update(L, index, val); }
        public void PushCommentsRlt(RealStatePtr L, CommentsRlt val) { PushByType(L, val); }
        public void UpdateCommentsRlt(RealStatePtr L, int index, CommentsRlt val) { Update(L, index, val); }
        public void PushLanguageType(RealStatePtr L, LanguageType val) { PushByType(L, val); }
        public void UpdateLanguageType(RealStatePtr L, int index, LanguageType val) { Update(L, index, val); }
        public void PushLotteryType(RealStatePtr L, LotteryType val) { PushByType(L, val); }
        public void UpdateLotteryType(RealStatePtr L, int index, LotteryType val) { Update(L, index, val); }
        /// <summary>
        /// PackageTabType closes the list. Nothing else in this class part refers to any wrapper,
        /// so appending a new Push and Update pair with a matching stem changes no other member
        /// here.
        /// </summary>
        public void PushPackageTabType(RealStatePtr L, PackageTabType val) { PushByType(L, val); }
        public void UpdatePackageTabType(RealStatePtr L, int index, PackageTabType val) { Update(L, index, val); }
    }
}
