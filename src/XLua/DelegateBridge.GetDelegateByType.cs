/*
 * Turns a requested delegate Type into a ready delegate whose Target is this DelegateBridge and
 * whose method is one of its __Gen_Delegate_Imp members. It tests the Type against a fixed chain
 * of typeof checks from top to bottom and constructs on the first hit. GetDelegateByType overrides
 * the DelegateBridgeBase member, so callers get back a plain Delegate that they must cast to the
 * type they asked for. The chain holds no state: each call reads only its argument and this. A
 * type near the end is reached only after well over a hundred failed comparisons.
 */
using System;
namespace XLua {
    public partial class DelegateBridge : DelegateBridgeBase {
        
        /// <summary>
        /// Maps a requested delegate type to a new delegate of exactly that type, bound to the
        /// matching __Gen_Delegate_Imp method on this bridge. Matching uses reference equality on
        /// System.Type, so a derived delegate type, a differently parameterised generic or a
        /// delegate with the same signature but another declared type never matches; each of those
        /// needs its own branch. A null type matches no branch and falls through to the null
        /// return. Every call allocates a fresh delegate instance, so two calls for the same type
        /// yield distinct delegates that are equal by target and method but not by reference.
        /// </summary>
        public override System.Delegate GetDelegateByType(System.Type type)
        {
            // All parameterless void delegate types, from here through SkeletonUtilityDelegate,
            // bind to the same __Gen_Delegate_Imp0. That works only because each of them takes no
            // arguments and returns void. A new parameterless type can reuse Imp0. A type whose
            // signature differs must get its own Imp method, or the delegate constructor will not
            // compile.
            if (type == typeof(System.Action)) {
                // Binding an instance method captures this as the delegate's Target, so every
                // delegate returned here keeps its DelegateBridge reachable for as long as the
                // delegate itself is referenced.
                return new System.Action(__Gen_Delegate_Imp0);
            }
            
            // UnityAction has the same shape as System.Action yet is a separate type, so an Action
            // request never reaches this branch and a UnityAction request never reaches the one
            // above.
            if (type == typeof(UnityEngine.Events.UnityAction)) {
                return new UnityEngine.Events.UnityAction(__Gen_Delegate_Imp0);
            }
            
            // OnNavMeshPreUpdate is the handler type of NavMesh.onPreUpdate, and a delegate of
            // another type cannot be assigned there even with the same shape, which is why it has
            // a branch of its own.
            if (type == typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate)) {
                return new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(__Gen_Delegate_Imp0);
            }
            
            // SpringPanel.OnFinished and SpringPosition.OnFinished share a simple name but are
            // nested in different classes, hence two distinct Type objects and two branches, both
            // still bound to Imp0.
            if (type == typeof(SpringPanel.OnFinished)) {
                return new SpringPanel.OnFinished(__Gen_Delegate_Imp0);
            }
            
            // The same holds here: UITable.OnReposition below is a different Type, so a request
            // for one never returns the other.
            if (type == typeof(UIGrid.OnReposition)) {
                return new UIGrid.OnReposition(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UIProgressBar.OnDragFinished)) {
                return new UIProgressBar.OnDragFinished(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UIScrollView.OnDragNotification)) {
                return new UIScrollView.OnDragNotification(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UITable.OnReposition)) {
                return new UITable.OnReposition(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(Localization.OnLocalizeNotification)) {
                return new Localization.OnLocalizeNotification(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UIWidget.OnDimensionsChanged)) {
                return new UIWidget.OnDimensionsChanged(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(SpringPosition.OnFinished)) {
                return new SpringPosition.OnFinished(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UICamera.OnScreenResize)) {
                return new UICamera.OnScreenResize(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UICamera.OnCustomInput)) {
                return new UICamera.OnCustomInput(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UICamera.OnSchemeChange)) {
                return new UICamera.OnSchemeChange(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UIPanel.OnGeometryUpdated)) {
                return new UIPanel.OnGeometryUpdated(__Gen_Delegate_Imp0);
            }
            
            // LogoutHandler and ExitGameHandler are nested in SDKInterface, while the
            // string-taking handlers of that class appear further down with Imp3, so handlers of
            // one class can sit in different groups.
            if (type == typeof(SDKInterface.LogoutHandler)) {
                return new SDKInterface.LogoutHandler(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(SDKInterface.ExitGameHandler)) {
                return new SDKInterface.ExitGameHandler(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UnityEngine.RemoteSettings.UpdatedEventHandler)) {
                return new UnityEngine.RemoteSettings.UpdatedEventHandler(__Gen_Delegate_Imp0);
            }
            
            // Canvas.WillRenderCanvases, Font.FontTextureRebuildCallback,
            // Application.LowMemoryCallback and Display.DisplaysUpdatedDelegate are engine
            // callback types. Each engine event accepts only its own type, so even identical
            // parameterless void shapes appear as separate branches.
            if (type == typeof(UnityEngine.Canvas.WillRenderCanvases)) {
                return new UnityEngine.Canvas.WillRenderCanvases(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UnityEngine.Font.FontTextureRebuildCallback)) {
                return new UnityEngine.Font.FontTextureRebuildCallback(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UnityEngine.Application.LowMemoryCallback)) {
                return new UnityEngine.Application.LowMemoryCallback(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(UnityEngine.Display.DisplaysUpdatedDelegate)) {
                return new UnityEngine.Display.DisplaysUpdatedDelegate(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(EventDelegate.Callback)) {
                return new EventDelegate.Callback(__Gen_Delegate_Imp0);
            }
            
            if (type == typeof(Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate)) {
                return new Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate(__Gen_Delegate_Imp0);
            }
            
            // The checks test distinct exact types, so their order does not change the result. The
            // grouping by shared Imp method only keeps matching signatures together. Reordering is
            // harmless, but a duplicated type check would make the later branch unreachable.
            if (type == typeof(System.Action<bool>)) {
                // typeof(Action<bool>) yields one Type object per closed generic type, which is
                // why == can recognise a request built elsewhere with the same type arguments.
                return new System.Action<bool>(__Gen_Delegate_Imp1);
            }
            
            if (type == typeof(System.Action<double>)) {
                // Exactly double: requests for Action<float> or Action<decimal> fall through here
                // and, having no branch of their own, end at the null return.
                return new System.Action<double>(__Gen_Delegate_Imp2);
            }
            
            if (type == typeof(System.Action<string>)) {
                // Action<string, string> and Action<string, float> appear much later with their
                // own methods, and arity is part of the exact type, so they never land here.
                return new System.Action<string>(__Gen_Delegate_Imp3);
            }
            
            // LoginHandler, PayHandler, AdsHandler and LegacyEvent share __Gen_Delegate_Imp3 with
            // Action<string>. Binding compiles only while each of these types takes a single
            // string argument and returns void. If any of them changes its signature, its branch
            // needs a different Imp method.
            if (type == typeof(SDKInterface.LoginHandler)) {
                // Example: a request for SDKInterface.PayHandler fails the Action<string>,
                // LoginHandler and earlier tests, then succeeds at its own branch and returns a
                // PayHandler whose Target is this bridge and whose Method is Imp3.
                return new SDKInterface.LoginHandler(__Gen_Delegate_Imp3);
            }
            
            if (type == typeof(SDKInterface.PayHandler)) {
                return new SDKInterface.PayHandler(__Gen_Delegate_Imp3);
            }
            
            if (type == typeof(SDKInterface.AdsHandler)) {
                return new SDKInterface.AdsHandler(__Gen_Delegate_Imp3);
            }
            
            if (type == typeof(UIPopupList.LegacyEvent)) {
                return new UIPopupList.LegacyEvent(__Gen_Delegate_Imp3);
            }
            
            // Equality ignores delegate variance. An Action<object> could stand in for an
            // Action<string>, yet each request is answered only by the branch written for its
            // exact type.
            if (type == typeof(System.Action<object>)) {
                return new System.Action<object>(__Gen_Delegate_Imp4);
            }
            
            // The array type argument makes Action<object[]> distinct from Action<object>, and its
            // single parameter receives the whole array as one value.
            if (type == typeof(System.Action<object[]>)) {
                return new System.Action<object[]>(__Gen_Delegate_Imp5);
            }
            
            // Action<byte[]> is the exact type of TcpConnection.OnReceive and of the compelte
            // callback in IHttpDownload.Dwonload, so handlers of either shape are served by this
            // branch.
            if (type == typeof(System.Action<byte[]>)) {
                return new System.Action<byte[]>(__Gen_Delegate_Imp6);
            }
            
            // Action<long, long> is the exact type of the progress callback of
            // IHttpDownload.Dwonload. Action<long> and Action<long, string> have separate
            // branches.
            if (type == typeof(System.Action<long, long>)) {
                return new System.Action<long, long>(__Gen_Delegate_Imp7);
            }
            
            // The order of type arguments is part of the type: an Action<bool, float> request does
            // not match this Action<float, bool> branch and has none of its own.
            if (type == typeof(System.Action<float, bool>)) {
                return new System.Action<float, bool>(__Gen_Delegate_Imp8);
            }
            
            // Action<int> is also the inner type of the Action<Action<int>> branch further down,
            // but a request for the outer type is compared as a whole and never stops here.
            if (type == typeof(System.Action<int>)) {
                return new System.Action<int>(__Gen_Delegate_Imp9);
            }
            
            // RemoveTouchDelegate and PCMSetPositionCallback reuse __Gen_Delegate_Imp9, the
            // Action<int> implementation. Each must therefore stay a void delegate taking one int.
            if (type == typeof(UICamera.RemoveTouchDelegate)) {
                return new UICamera.RemoveTouchDelegate(__Gen_Delegate_Imp9);
            }
            
            if (type == typeof(UnityEngine.AudioClip.PCMSetPositionCallback)) {
                return new UnityEngine.AudioClip.PCMSetPositionCallback(__Gen_Delegate_Imp9);
            }
            
            // This branch matches Action<int, int, LotteryType>. Because equality is exact, a
            // request matches a branch only when it uses the very same LotteryType.
            if (type == typeof(System.Action<int, int, LotteryType>)) {
                return new System.Action<int, int, LotteryType>(__Gen_Delegate_Imp10);
            }
            
            // Action<int, object> takes an int first. The later Action<object, bool> is unrelated,
            // because equality compares every type argument in its position.
            if (type == typeof(System.Action<int, object>)) {
                return new System.Action<int, object>(__Gen_Delegate_Imp11);
            }
            
            // Action<bool, string> is a prefix of many later types such as Action<bool, string,
            // int>. Adding type arguments yields a different type, so none of those requests stop
            // here.
            if (type == typeof(System.Action<bool, string>)) {
                return new System.Action<bool, string>(__Gen_Delegate_Imp12);
            }
            
            // The non-generic Hashtable is matched as written, so a request using Dictionary<,> or
            // another map type does not fall back to this branch.
            if (type == typeof(System.Action<System.Collections.Hashtable>)) {
                return new System.Action<System.Collections.Hashtable>(__Gen_Delegate_Imp13);
            }
            
            if (type == typeof(System.Action<UnityEngine.GameObject>)) {
                return new System.Action<UnityEngine.GameObject>(__Gen_Delegate_Imp14);
            }
            
            // These four types share __Gen_Delegate_Imp14 with Action<GameObject>. Each must keep
            // one GameObject parameter and a void return for the shared binding to compile.
            if (type == typeof(UICenterOnChild.OnCenterCallback)) {
                return new UICenterOnChild.OnCenterCallback(__Gen_Delegate_Imp14);
            }
            
            // UIEventListener.VoidDelegate and UICamera.VoidDelegate share a name and Imp14 yet
            // remain separate types, so a handler built here cannot be assigned to a field of the
            // other type.
            if (type == typeof(UIEventListener.VoidDelegate)) {
                return new UIEventListener.VoidDelegate(__Gen_Delegate_Imp14);
            }
            
            if (type == typeof(UICamera.VoidDelegate)) {
                return new UICamera.VoidDelegate(__Gen_Delegate_Imp14);
            }
            
            // The Transform group runs through Action<Transform, int, int> with one method per
            // type. The trailing parameters (bool, Vector2, int, or int and int) make each
            // signature different, so none of them can share.
            if (type == typeof(System.Action<UnityEngine.Transform>)) {
                return new System.Action<UnityEngine.Transform>(__Gen_Delegate_Imp15);
            }
            
            if (type == typeof(System.Action<UnityEngine.Transform, bool>)) {
                return new System.Action<UnityEngine.Transform, bool>(__Gen_Delegate_Imp16);
            }
            
            if (type == typeof(System.Action<UnityEngine.Transform, UnityEngine.Vector2>)) {
                return new System.Action<UnityEngine.Transform, UnityEngine.Vector2>(__Gen_Delegate_Imp17);
            }
            
            if (type == typeof(System.Action<UnityEngine.Transform, int>)) {
                return new System.Action<UnityEngine.Transform, int>(__Gen_Delegate_Imp18);
            }
            
            // Trace: Action<Transform, int, int> fails the Action<Transform, int> test just above
            // because the arity differs, and it is answered here with Imp19.
            if (type == typeof(System.Action<UnityEngine.Transform, int, int>)) {
                return new System.Action<UnityEngine.Transform, int, int>(__Gen_Delegate_Imp19);
            }
            
            // Vector2 only: Action<Vector3> is another type with no branch, so such a request gets
            // null.
            if (type == typeof(System.Action<UnityEngine.Vector2>)) {
                return new System.Action<UnityEngine.Vector2>(__Gen_Delegate_Imp20);
            }
            
            // MoveDelegate shares __Gen_Delegate_Imp20 with Action<Vector2>. It must keep taking a
            // single Vector2 and returning void.
            if (type == typeof(UICamera.MoveDelegate)) {
                return new UICamera.MoveDelegate(__Gen_Delegate_Imp20);
            }
            
            if (type == typeof(System.Action<UnityEngine.WWW>)) {
                return new System.Action<UnityEngine.WWW>(__Gen_Delegate_Imp21);
            }
            
            // UnityEngine.Object is the engine's base object type, not System.Object, so
            // Action<UnityEngine.Object> and the earlier Action<object> are answered by different
            // methods.
            if (type == typeof(System.Action<UnityEngine.Object>)) {
                return new System.Action<UnityEngine.Object>(__Gen_Delegate_Imp22);
            }
            
            // Action<PopUIBase> takes one argument. The two-argument Action<string, PopUIBase> is
            // a separate branch much further down with its own method.
            if (type == typeof(System.Action<PopUIBase>)) {
                return new System.Action<PopUIBase>(__Gen_Delegate_Imp23);
            }
            
            if (type == typeof(System.Action<CommentsRlt>)) {
                return new System.Action<CommentsRlt>(__Gen_Delegate_Imp24);
            }
            
            // Action<AdsRlt> and SDKInterface.AdsHandler are unrelated branches: the handler takes
            // a string and shares Imp3, while this one binds Imp25.
            if (type == typeof(System.Action<AdsRlt>)) {
                return new System.Action<AdsRlt>(__Gen_Delegate_Imp25);
            }
            
            // These branches match actions whose single argument is itself a delegate, and the
            // inner type arguments must match exactly. An Action<Action<Transform, int>> request
            // will not match the Action<Action<Transform, int, int>> branch below.
            if (type == typeof(System.Action<System.Action<UnityEngine.Transform, int>>)) {
                return new System.Action<System.Action<UnityEngine.Transform, int>>(__Gen_Delegate_Imp26);
            }
            
            if (type == typeof(System.Action<System.Action<UnityEngine.Transform, int, int>>)) {
                return new System.Action<System.Action<UnityEngine.Transform, int, int>>(__Gen_Delegate_Imp27);
            }
            
            if (type == typeof(System.Action<System.Action<UnityEngine.Transform, int, int, int>>)) {
                return new System.Action<System.Action<UnityEngine.Transform, int, int, int>>(__Gen_Delegate_Imp28);
            }
            
            // Action<Action<int>> contains the type matched by the Action<int> branch, but the
            // request is compared as the outer type, so it stops only here.
            if (type == typeof(System.Action<System.Action<int>>)) {
                return new System.Action<System.Action<int>>(__Gen_Delegate_Imp29);
            }
            
            if (type == typeof(System.Action<System.Action<int, int>>)) {
                return new System.Action<System.Action<int, int>>(__Gen_Delegate_Imp30);
            }
            
            if (type == typeof(System.Action<System.Action<int, int, int>>)) {
                return new System.Action<System.Action<int, int, int>>(__Gen_Delegate_Imp31);
            }
            
            // From here on, branches include non-void delegates, so each Imp method must return
            // the delegate's result type as well as accept its parameters.
            if (type == typeof(System.Func<double, double, double>)) {
                // For Func the last type argument is the return type, so Imp32 takes two doubles
                // and must return a double for this construction to compile.
                return new System.Func<double, double, double>(__Gen_Delegate_Imp32);
            }
            
            // Func<int, byte[], bool> returns bool. The Action<int> and Action<byte[]> branches
            // above share argument types but not this arity or return.
            if (type == typeof(System.Func<int, byte[], bool>)) {
                return new System.Func<int, byte[], bool>(__Gen_Delegate_Imp33);
            }
            
            // Camera.CameraCallback takes the Camera being processed and is the type of
            // Camera.onPreCull, onPreRender and onPostRender.
            if (type == typeof(UnityEngine.Camera.CameraCallback)) {
                return new UnityEngine.Camera.CameraCallback(__Gen_Delegate_Imp34);
            }
            
            // Comparison<Transform> returns int, and sorting code that uses it reads a negative,
            // zero or positive result as x before, equal to or after y.
            if (type == typeof(System.Comparison<UnityEngine.Transform>)) {
                return new System.Comparison<UnityEngine.Transform>(__Gen_Delegate_Imp35);
            }
            
            if (type == typeof(UIToggle.Validate)) {
                return new UIToggle.Validate(__Gen_Delegate_Imp36);
            }
            
            if (type == typeof(UIWrapContent.OnInitializeItem)) {
                return new UIWrapContent.OnInitializeItem(__Gen_Delegate_Imp37);
            }
            
            // Localization.LoadFunction and Localization.OnLocalizeNotification near the top are
            // both nested in Localization but bind different methods and answer different
            // requests.
            if (type == typeof(Localization.LoadFunction)) {
                return new Localization.LoadFunction(__Gen_Delegate_Imp38);
            }
            
            if (type == typeof(UIDrawCall.OnRenderCallback)) {
                return new UIDrawCall.OnRenderCallback(__Gen_Delegate_Imp39);
            }
            
            if (type == typeof(UIDrawCall.OnCreateDrawCall)) {
                return new UIDrawCall.OnCreateDrawCall(__Gen_Delegate_Imp40);
            }
            
            // The UIEventListener and UICamera variants of each delegate kind (Bool, Float,
            // Vector, Object, KeyCode) are separate types. Each pair therefore needs two branches
            // while sharing one Imp method, which relies on both types keeping identical
            // signatures.
            if (type == typeof(UIEventListener.BoolDelegate)) {
                return new UIEventListener.BoolDelegate(__Gen_Delegate_Imp41);
            }
            
            if (type == typeof(UICamera.BoolDelegate)) {
                return new UICamera.BoolDelegate(__Gen_Delegate_Imp41);
            }
            
            if (type == typeof(UIEventListener.FloatDelegate)) {
                return new UIEventListener.FloatDelegate(__Gen_Delegate_Imp42);
            }
            
            if (type == typeof(UICamera.FloatDelegate)) {
                return new UICamera.FloatDelegate(__Gen_Delegate_Imp42);
            }
            
            if (type == typeof(UIEventListener.VectorDelegate)) {
                return new UIEventListener.VectorDelegate(__Gen_Delegate_Imp43);
            }
            
            if (type == typeof(UICamera.VectorDelegate)) {
                return new UICamera.VectorDelegate(__Gen_Delegate_Imp43);
            }
            
            if (type == typeof(UIEventListener.ObjectDelegate)) {
                return new UIEventListener.ObjectDelegate(__Gen_Delegate_Imp44);
            }
            
            if (type == typeof(UICamera.ObjectDelegate)) {
                return new UICamera.ObjectDelegate(__Gen_Delegate_Imp44);
            }
            
            if (type == typeof(UIEventListener.KeyCodeDelegate)) {
                return new UIEventListener.KeyCodeDelegate(__Gen_Delegate_Imp45);
            }
            
            if (type == typeof(UICamera.KeyCodeDelegate)) {
                return new UICamera.KeyCodeDelegate(__Gen_Delegate_Imp45);
            }
            
            if (type == typeof(UIGeometry.OnCustomWrite)) {
                return new UIGeometry.OnCustomWrite(__Gen_Delegate_Imp46);
            }
            
            if (type == typeof(UIWidget.OnPostFillCallback)) {
                return new UIWidget.OnPostFillCallback(__Gen_Delegate_Imp47);
            }
            
            // UIWidget.HitCheck and UIWidget.OnPostFillCallback are nested in the same class but
            // bind separate methods, so each keeps its signature independently.
            if (type == typeof(UIWidget.HitCheck)) {
                return new UIWidget.HitCheck(__Gen_Delegate_Imp48);
            }
            
            if (type == typeof(UICamera.GetKeyStateFunc)) {
                return new UICamera.GetKeyStateFunc(__Gen_Delegate_Imp49);
            }
            
            if (type == typeof(UICamera.GetAxisFunc)) {
                return new UICamera.GetAxisFunc(__Gen_Delegate_Imp50);
            }
            
            if (type == typeof(UICamera.GetAnyKeyFunc)) {
                return new UICamera.GetAnyKeyFunc(__Gen_Delegate_Imp51);
            }
            
            // Func<bool> reuses the GetAnyKeyFunc implementation, __Gen_Delegate_Imp51. Both must
            // stay parameterless and return bool.
            if (type == typeof(System.Func<bool>)) {
                return new System.Func<bool>(__Gen_Delegate_Imp51);
            }
            
            // The UICamera input hooks from GetMouseDelegate through GetTouchCallback each bind
            // their own method here, so changing one of these types' signatures affects only its
            // own branch.
            if (type == typeof(UICamera.GetMouseDelegate)) {
                return new UICamera.GetMouseDelegate(__Gen_Delegate_Imp52);
            }
            
            if (type == typeof(UICamera.GetTouchDelegate)) {
                return new UICamera.GetTouchDelegate(__Gen_Delegate_Imp53);
            }
            
            if (type == typeof(UICamera.GetTouchCountCallback)) {
                return new UICamera.GetTouchCountCallback(__Gen_Delegate_Imp54);
            }
            
            if (type == typeof(UICamera.GetTouchCallback)) {
                return new UICamera.GetTouchCallback(__Gen_Delegate_Imp55);
            }
            
            if (type == typeof(UIInput.OnValidate)) {
                return new UIInput.OnValidate(__Gen_Delegate_Imp56);
            }
            
            // The InputField.OnValidateInput branch reuses the UIInput.OnValidate implementation,
            // __Gen_Delegate_Imp56. The two types must keep the same parameter list and return
            // type.
            if (type == typeof(UnityEngine.UI.InputField.OnValidateInput)) {
                return new UnityEngine.UI.InputField.OnValidateInput(__Gen_Delegate_Imp56);
            }
            
            if (type == typeof(UILabel.ModifierFunc)) {
                return new UILabel.ModifierFunc(__Gen_Delegate_Imp57);
            }
            
            if (type == typeof(UIPanel.OnClippingMoved)) {
                return new UIPanel.OnClippingMoved(__Gen_Delegate_Imp58);
            }
            
            if (type == typeof(UIPanel.OnCreateMaterial)) {
                return new UIPanel.OnCreateMaterial(__Gen_Delegate_Imp59);
            }
            
            // Action<long> takes one argument. Action<long, long> and Action<long, string> are
            // separate exact types with branches of their own.
            if (type == typeof(System.Action<long>)) {
                return new System.Action<long>(__Gen_Delegate_Imp60);
            }
            
            // cn.sharesdk.unity3d.PlatformType is not PP.ABHotUpdate.PlatformType. The full name
            // picks the former, so an Action built on the latter enum never matches here.
            if (type == typeof(System.Action<cn.sharesdk.unity3d.PlatformType, System.Collections.Hashtable, string>)) {
                return new System.Action<cn.sharesdk.unity3d.PlatformType, System.Collections.Hashtable, string>(__Gen_Delegate_Imp61);
            }
            
            // cn.SMSSDK.Unity.ActionType sits in the middle. Reordering to Action<bool, string,
            // ActionType> would give a different type with no branch.
            if (type == typeof(System.Action<bool, cn.SMSSDK.Unity.ActionType, string>)) {
                return new System.Action<bool, cn.SMSSDK.Unity.ActionType, string>(__Gen_Delegate_Imp62);
            }
            
            if (type == typeof(System.Action<MapTTSelectType>)) {
                return new System.Action<MapTTSelectType>(__Gen_Delegate_Imp63);
            }
            
            // Action<int, int> is its own exact type. Requests for it never fall into the
            // three-argument Action<int, int, LotteryType> branch, and the reverse is equally
            // true.
            if (type == typeof(System.Action<int, int>)) {
                return new System.Action<int, int>(__Gen_Delegate_Imp64);
            }
            
            // EnegyControl, ExpControl and FlowerControl each get their own Action branch and
            // method, and a common base type would not let one branch serve all three.
            if (type == typeof(System.Action<EnegyControl>)) {
                return new System.Action<EnegyControl>(__Gen_Delegate_Imp65);
            }
            
            if (type == typeof(System.Action<ExpControl>)) {
                return new System.Action<ExpControl>(__Gen_Delegate_Imp66);
            }
            
            if (type == typeof(System.Action<FlowerControl>)) {
                return new System.Action<FlowerControl>(__Gen_Delegate_Imp67);
            }
            
            // Action<bool, string, int> opens a long run of types that all start with bool and
            // string. Each differs in its later arguments and has its own method.
            if (type == typeof(System.Action<bool, string, int>)) {
                return new System.Action<bool, string, int>(__Gen_Delegate_Imp68);
            }
            
            // The unqualified Action here resolves through the file's using System directive.
            // Removing that directive breaks compilation of this branch and of the one at 487.
            if (type == typeof(Action<bool, string, System.Collections.Generic.List<CSProto.Proto_GoodsItem>, int, int>)) {
                return new Action<bool, string, System.Collections.Generic.List<CSProto.Proto_GoodsItem>, int, int>(__Gen_Delegate_Imp69);
            }
            
            if (type == typeof(System.Action<bool, string, bool>)) {
                return new System.Action<bool, string, bool>(__Gen_Delegate_Imp70);
            }
            
            // List<T> is invariant, so List<FetterFriendItem> and List<FetterItem> give different
            // Action types. Neither request can fall through to the other's branch, whatever the
            // relation between the two item types.
            if (type == typeof(System.Action<bool, string, System.Collections.Generic.List<FetterFriendItem>>)) {
                return new System.Action<bool, string, System.Collections.Generic.List<FetterFriendItem>>(__Gen_Delegate_Imp71);
            }
            
            if (type == typeof(System.Action<bool, string, System.Collections.Generic.List<FetterItem>>)) {
                return new System.Action<bool, string, System.Collections.Generic.List<FetterItem>>(__Gen_Delegate_Imp72);
            }
            
            // Action<bool, string, int, bool> is distinct from Action<bool, string, bool, int>
            // further down: the same four types in another order.
            if (type == typeof(System.Action<bool, string, int, bool>)) {
                return new System.Action<bool, string, int, bool>(__Gen_Delegate_Imp73);
            }
            
            if (type == typeof(System.Action<bool, string, GuideType>)) {
                return new System.Action<bool, string, GuideType>(__Gen_Delegate_Imp74);
            }
            
            // Float only: a request with double as its third argument has no branch and falls
            // through to null.
            if (type == typeof(System.Action<bool, string, float>)) {
                return new System.Action<bool, string, float>(__Gen_Delegate_Imp75);
            }
            
            // Dictionary<int, int> must match in both type arguments, so a Dictionary<int, long>
            // form would be another type with no branch here.
            if (type == typeof(System.Action<bool, string, System.Collections.Generic.Dictionary<int, int>>)) {
                return new System.Action<bool, string, System.Collections.Generic.Dictionary<int, int>>(__Gen_Delegate_Imp76);
            }
            
            if (type == typeof(System.Action<bool, string, TipReward>)) {
                return new System.Action<bool, string, TipReward>(__Gen_Delegate_Imp77);
            }
            
            // Like the Proto_GoodsItem branch, this one and the SpriteSceneStatus and
            // SpriteEnegyItem branches further down name Action without its namespace, so they too
            // need the using System directive.
            if (type == typeof(Action<bool, string, LotteryType, int, int>)) {
                return new Action<bool, string, LotteryType, int, int>(__Gen_Delegate_Imp78);
            }
            
            // PlantFlowerItem alone here and inside List<PlantFlowerItem> in the next branch are
            // different third arguments, so a single item and a list are served separately.
            if (type == typeof(System.Action<bool, string, PlantFlowerItem>)) {
                return new System.Action<bool, string, PlantFlowerItem>(__Gen_Delegate_Imp79);
            }
            
            // The two lists are matched in order. List<PlantItem> first and List<PlantFlowerItem>
            // second would be a different type without a branch.
            if (type == typeof(System.Action<bool, string, System.Collections.Generic.List<PlantFlowerItem>, System.Collections.Generic.List<PlantItem>>)) {
                return new System.Action<bool, string, System.Collections.Generic.List<PlantFlowerItem>, System.Collections.Generic.List<PlantItem>>(__Gen_Delegate_Imp80);
            }
            
            // Action<bool, string, int, int> differs from Action<bool, string, int> above by one
            // more int, and from Action<bool, string, int, bool> by its last type.
            if (type == typeof(System.Action<bool, string, int, int>)) {
                return new System.Action<bool, string, int, int>(__Gen_Delegate_Imp81);
            }
            
            // Action<List<Item>, PlantPostcardItem> puts the list first, while the later
            // Action<SpritePostcardItem, List<Item>> puts it second. Argument position is part of
            // each exact type.
            if (type == typeof(System.Action<System.Collections.Generic.List<Item>, PlantPostcardItem>)) {
                return new System.Action<System.Collections.Generic.List<Item>, PlantPostcardItem>(__Gen_Delegate_Imp82);
            }
            
            if (type == typeof(System.Action<bool, string, SignData>)) {
                return new System.Action<bool, string, SignData>(__Gen_Delegate_Imp83);
            }
            
            // Action<bool, string, Item> takes one Item, whereas the postcard branches take
            // List<Item>. Element and list types never match each other.
            if (type == typeof(System.Action<bool, string, Item>)) {
                return new System.Action<bool, string, Item>(__Gen_Delegate_Imp84);
            }
            
            if (type == typeof(System.Action<bool, string, bool, int>)) {
                return new System.Action<bool, string, bool, int>(__Gen_Delegate_Imp85);
            }
            
            // Action with six type arguments. System.Action has generic forms up to sixteen
            // parameters, so longer callbacks can still follow this pattern.
            if (type == typeof(Action<bool, string, int, int, int, SpriteSceneStatus>)) {
                return new Action<bool, string, int, int, int, SpriteSceneStatus>(__Gen_Delegate_Imp86);
            }
            
            if (type == typeof(Action<bool, string, int, int, SpriteEnegyItem>)) {
                return new Action<bool, string, int, int, SpriteEnegyItem>(__Gen_Delegate_Imp87);
            }
            
            // CSProto.Proto_SpriteHandbookItem is matched through its full namespace, so a
            // like-named type elsewhere would produce a different Type.
            if (type == typeof(System.Action<bool, string, System.Collections.Generic.List<CSProto.Proto_SpriteHandbookItem>>)) {
                return new System.Action<bool, string, System.Collections.Generic.List<CSProto.Proto_SpriteHandbookItem>>(__Gen_Delegate_Imp88);
            }
            
            if (type == typeof(System.Action<SpritePostcardItem, System.Collections.Generic.List<Item>>)) {
                return new System.Action<SpritePostcardItem, System.Collections.Generic.List<Item>>(__Gen_Delegate_Imp89);
            }
            
            if (type == typeof(cn.sharesdk.unity3d.ShareSDK.EventHandler)) {
                return new cn.sharesdk.unity3d.ShareSDK.EventHandler(__Gen_Delegate_Imp90);
            }
            
            if (type == typeof(System.Action<System.IAsyncResult>)) {
                return new System.Action<System.IAsyncResult>(__Gen_Delegate_Imp91);
            }
            
            // AsyncCallback and Action<IAsyncResult> are distinct types with the same signature.
            // Both are listed so either request succeeds, and both share __Gen_Delegate_Imp91.
            if (type == typeof(System.AsyncCallback)) {
                return new System.AsyncCallback(__Gen_Delegate_Imp91);
            }
            
            if (type == typeof(System.Action<object, bool>)) {
                return new System.Action<object, bool>(__Gen_Delegate_Imp92);
            }
            
            // Two trailing strings here. The three-string Action<bool, string, string, string>
            // later has another arity and so another branch.
            if (type == typeof(System.Action<bool, string, string>)) {
                return new System.Action<bool, string, string>(__Gen_Delegate_Imp93);
            }
            
            // HashSet<ProductDefinition> from UnityEngine.Purchasing must match exactly, so a
            // request using List<ProductDefinition> or IEnumerable<ProductDefinition> gets null.
            if (type == typeof(System.Action<System.Collections.Generic.HashSet<UnityEngine.Purchasing.ProductDefinition>>)) {
                return new System.Action<System.Collections.Generic.HashSet<UnityEngine.Purchasing.ProductDefinition>>(__Gen_Delegate_Imp94);
            }
            
            if (type == typeof(System.Action<UnityEngine.Purchasing.Product, string>)) {
                return new System.Action<UnityEngine.Purchasing.Product, string>(__Gen_Delegate_Imp95);
            }
            
            // Action<string, string> is distinct from Action<string> and from Action<string,
            // float>, and two strings is the only form that binds Imp96.
            if (type == typeof(System.Action<string, string>)) {
                return new System.Action<string, string>(__Gen_Delegate_Imp96);
            }
            
            // Each ExecuteEvents.EventFunction instantiation is a separate closed generic type
            // with its own Imp method. Adding another handler interface means adding both a branch
            // and an implementation.
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>)) {
                // Unity declares EventFunction<T1> as taking the handler and a BaseEventData, so
                // each Imp method here takes the handler interface named in its type plus that
                // event data and returns void.
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerEnterHandler>(__Gen_Delegate_Imp97);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerExitHandler>(__Gen_Delegate_Imp98);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerDownHandler>(__Gen_Delegate_Imp99);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerUpHandler>(__Gen_Delegate_Imp100);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IPointerClickHandler>(__Gen_Delegate_Imp101);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IInitializePotentialDragHandler>(__Gen_Delegate_Imp102);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IBeginDragHandler>(__Gen_Delegate_Imp103);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDragHandler>(__Gen_Delegate_Imp104);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IEndDragHandler>(__Gen_Delegate_Imp105);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDropHandler>(__Gen_Delegate_Imp106);
            }
            
            // Example: a request for EventFunction<IScrollHandler> fails the ten EventFunction
            // tests before it and returns a delegate bound to Imp107.
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IScrollHandler>(__Gen_Delegate_Imp107);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IUpdateSelectedHandler>(__Gen_Delegate_Imp108);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISelectHandler>(__Gen_Delegate_Imp109);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IDeselectHandler>(__Gen_Delegate_Imp110);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.IMoveHandler>(__Gen_Delegate_Imp111);
            }
            
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ISubmitHandler>(__Gen_Delegate_Imp112);
            }
            
            // ICancelHandler closes the list of EventFunction forms, so a handler interface
            // without a branch here falls through to null.
            if (type == typeof(UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>)) {
                return new UnityEngine.EventSystems.ExecuteEvents.EventFunction<UnityEngine.EventSystems.ICancelHandler>(__Gen_Delegate_Imp113);
            }
            
            // Func<ILayoutElement, float> returns a float, and since float is a value type the
            // bound method's return type must be exactly float.
            if (type == typeof(System.Func<UnityEngine.UI.ILayoutElement, float>)) {
                return new System.Func<UnityEngine.UI.ILayoutElement, float>(__Gen_Delegate_Imp114);
            }
            
            // The four VideoPlayer handler types each take the source VideoPlayer. The error, time
            // and frame forms add a message, a time or a frame index, and that differing extra
            // parameter is why each binds its own method.
            if (type == typeof(UnityEngine.Video.VideoPlayer.EventHandler)) {
                return new UnityEngine.Video.VideoPlayer.EventHandler(__Gen_Delegate_Imp115);
            }
            
            if (type == typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler)) {
                return new UnityEngine.Video.VideoPlayer.ErrorEventHandler(__Gen_Delegate_Imp116);
            }
            
            if (type == typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler)) {
                return new UnityEngine.Video.VideoPlayer.TimeEventHandler(__Gen_Delegate_Imp117);
            }
            
            if (type == typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler)) {
                return new UnityEngine.Video.VideoPlayer.FrameReadyEventHandler(__Gen_Delegate_Imp118);
            }
            
            // Action<bool, bool, int> starts with two bools rather than bool then string, so it
            // matches none of that family's branches.
            if (type == typeof(System.Action<bool, bool, int>)) {
                return new System.Action<bool, bool, int>(__Gen_Delegate_Imp119);
            }
            
            // Action<Font> is the type of Font.textureRebuilt, distinct from the parameterless
            // Font.FontTextureRebuildCallback bound to Imp0.
            if (type == typeof(System.Action<UnityEngine.Font>)) {
                return new System.Action<UnityEngine.Font>(__Gen_Delegate_Imp120);
            }
            
            // AdvertisingIdentifierCallback carries the identifier, a tracking flag and an error
            // message, three parameters that no other type here shares.
            if (type == typeof(UnityEngine.Application.AdvertisingIdentifierCallback)) {
                return new UnityEngine.Application.AdvertisingIdentifierCallback(__Gen_Delegate_Imp121);
            }
            
            // Application.LogCallback carries the message, the stack trace and a LogType. It is
            // the handler type Unity uses for Application.logMessageReceived.
            if (type == typeof(UnityEngine.Application.LogCallback)) {
                return new UnityEngine.Application.LogCallback(__Gen_Delegate_Imp122);
            }
            
            // Action<AsyncOperation> is the type of AsyncOperation.completed, which is raised with
            // the finished operation.
            if (type == typeof(System.Action<UnityEngine.AsyncOperation>)) {
                return new System.Action<UnityEngine.AsyncOperation>(__Gen_Delegate_Imp123);
            }
            
            // CullingGroup.StateChanged receives a CullingGroupEvent and is the type assigned to
            // CullingGroup.onStateChanged.
            if (type == typeof(UnityEngine.CullingGroup.StateChanged)) {
                return new UnityEngine.CullingGroup.StateChanged(__Gen_Delegate_Imp124);
            }
            
            // UnityAction<Scene, LoadSceneMode>, UnityAction<Scene> and UnityAction<Scene, Scene>
            // are the handler types of SceneManager's sceneLoaded, sceneUnloaded and
            // activeSceneChanged events. The System.Action forms with the same arguments are other
            // types and have no branch.
            if (type == typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>)) {
                return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(__Gen_Delegate_Imp125);
            }
            
            if (type == typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>)) {
                return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(__Gen_Delegate_Imp126);
            }
            
            if (type == typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>)) {
                return new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(__Gen_Delegate_Imp127);
            }
            
            // RectTransform.ReapplyDrivenProperties takes the driven RectTransform and is the type
            // of RectTransform.reapplyDrivenProperties.
            if (type == typeof(UnityEngine.RectTransform.ReapplyDrivenProperties)) {
                return new UnityEngine.RectTransform.ReapplyDrivenProperties(__Gen_Delegate_Imp128);
            }
            
            // RequestAtlasCallback receives a tag and an Action<SpriteAtlas> to call back with the
            // atlas.
            if (type == typeof(UnityEngine.U2D.SpriteAtlasManager.RequestAtlasCallback)) {
                return new UnityEngine.U2D.SpriteAtlasManager.RequestAtlasCallback(__Gen_Delegate_Imp129);
            }
            
            // PCMReaderCallback and PCMSetPositionCallback both belong to AudioClip yet bind
            // different methods: the reader takes a float array, while the position callback
            // shares the int method.
            if (type == typeof(UnityEngine.AudioClip.PCMReaderCallback)) {
                return new UnityEngine.AudioClip.PCMReaderCallback(__Gen_Delegate_Imp130);
            }
            
            // Nullable<bool> is a different type from bool. A request for Action<bool, string,
            // bool> matches the branch at 455, not this one.
            if (type == typeof(System.Action<bool, string, System.Nullable<bool>>)) {
                return new System.Action<bool, string, System.Nullable<bool>>(__Gen_Delegate_Imp131);
            }
            
            // String then float. No Action<float, string> branch exists, so a request with the two
            // reversed gets null.
            if (type == typeof(System.Action<string, float>)) {
                return new System.Action<string, float>(__Gen_Delegate_Imp132);
            }
            
            // PP.Network.Core.NetWorkState and NetPackage come from a namespace other than
            // PP.Framework.Net, whose SocketStatus has its own branches below.
            if (type == typeof(System.Action<PP.Network.Core.NetWorkState>)) {
                return new System.Action<PP.Network.Core.NetWorkState>(__Gen_Delegate_Imp133);
            }
            
            if (type == typeof(System.Action<PP.Network.Core.NetPackage>)) {
                return new System.Action<PP.Network.Core.NetPackage>(__Gen_Delegate_Imp134);
            }
            
            // SocketStatus appears both here, paired with a string, and alone at 751. Each arity
            // is a separate exact type with its own implementation.
            if (type == typeof(System.Action<PP.Framework.Net.SocketStatus, string>)) {
                return new System.Action<PP.Framework.Net.SocketStatus, string>(__Gen_Delegate_Imp135);
            }
            
            if (type == typeof(System.Action<SaveImageStatus>)) {
                return new System.Action<SaveImageStatus>(__Gen_Delegate_Imp136);
            }
            
            if (type == typeof(System.Action<ShareStatus>)) {
                return new System.Action<ShareStatus>(__Gen_Delegate_Imp137);
            }
            
            if (type == typeof(System.Action<bool, string, string, string>)) {
                return new System.Action<bool, string, string, string>(__Gen_Delegate_Imp138);
            }
            
            // Action<Texture> is distinct from Action<UnityEngine.Object> even though Texture
            // derives from it, because equality does not follow the class hierarchy.
            if (type == typeof(System.Action<UnityEngine.Texture>)) {
                return new System.Action<UnityEngine.Texture>(__Gen_Delegate_Imp139);
            }
            
            // Action<string, CommonUIBase> and Action<string, PopUIBase> differ only in the second
            // argument, yet each needs its own branch and method even if one class derived from
            // the other.
            if (type == typeof(System.Action<string, CommonUIBase>)) {
                return new System.Action<string, CommonUIBase>(__Gen_Delegate_Imp140);
            }
            
            if (type == typeof(System.Action<string, PopUIBase>)) {
                return new System.Action<string, PopUIBase>(__Gen_Delegate_Imp141);
            }
            
            // Predicate<PostcardItem> returns bool, but Func<PostcardItem, bool> is a different
            // type with no branch, so only the Predicate form is served.
            if (type == typeof(System.Predicate<PostcardItem>)) {
                return new System.Predicate<PostcardItem>(__Gen_Delegate_Imp142);
            }
            
            // Action<SocketStatus> takes one argument, while TcpConnection.OnSocketStatusChange is
            // Action<SocketStatus, string>. A handler for that event must come from the
            // two-argument branch.
            if (type == typeof(System.Action<PP.Framework.Net.SocketStatus>)) {
                return new System.Action<PP.Framework.Net.SocketStatus>(__Gen_Delegate_Imp143);
            }
            
            // Action<long, string> puts the long first, whereas the Action<string, ...> branches
            // start with a string and are different types.
            if (type == typeof(System.Action<long, string>)) {
                return new System.Action<long, string>(__Gen_Delegate_Imp144);
            }
            
            // These Spine branches each bind a distinct Imp method. Sharing one is possible only
            // where both the parameter types and the return type match exactly.
            if (type == typeof(Spine.AnimationState.TrackEntryDelegate)) {
                return new Spine.AnimationState.TrackEntryDelegate(__Gen_Delegate_Imp145);
            }
            
            if (type == typeof(Spine.AnimationState.TrackEntryEventDelegate)) {
                return new Spine.AnimationState.TrackEntryEventDelegate(__Gen_Delegate_Imp146);
            }
            
            if (type == typeof(Spine.Unity.UpdateBonesDelegate)) {
                return new Spine.Unity.UpdateBonesDelegate(__Gen_Delegate_Imp147);
            }
            
            if (type == typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate)) {
                return new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(__Gen_Delegate_Imp148);
            }
            
            // MeshGeneratorDelegate is declared directly in Spine.Unity rather than nested in
            // SkeletonRenderer, and typeof must name it where it is declared.
            if (type == typeof(Spine.Unity.MeshGeneratorDelegate)) {
                return new Spine.Unity.MeshGeneratorDelegate(__Gen_Delegate_Imp149);
            }
            
            if (type == typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate)) {
                return new Spine.Unity.SkeletonRenderer.InstructionDelegate(__Gen_Delegate_Imp150);
            }
            
            if (type == typeof(Spine.Unity.Playables.SpineEventDelegate)) {
                return new Spine.Unity.Playables.SpineEventDelegate(__Gen_Delegate_Imp151);
            }
            
            // Reaching here means no branch matched, and null is the only signal of an unsupported
            // type. Callers must treat null as "cannot bind" rather than as an empty handler.
            return null;
        }
        
    }
}
