/*
 * Routes calls from C# delegates and hotfix points into one referenced Lua function, for each
 * signature below. Every public bridge boxes its parameters into an object array and passes them
 * to the private __Gen_Call overloads. These end in one core method, which locks the Lua
 * environment, pushes the function and its arguments, runs the call, converts one result if one is
 * wanted and then restores the stack. The Lua state, the error-handler reference and the function
 * reference are shared with the rest of DelegateBridge, so every call on one environment runs
 * under the same lock.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// The bridge methods that GetDelegateByType (Imp56 to Imp151) and the hotfix sites call but
    /// no generated file held. Each hands its arguments to the Lua function by their runtime types
    /// and reads one result as its return type.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Core of every bridge; a null returnType means no result is requested, and null is
        /// returned. Example: with 3 slots already on the stack, pcall_prepare returns err 4, the
        /// function sits at 5 and arguments follow from 6. After the call the single result
        /// occupies 5, which is err + 1, and settop(3) drops the handler and the result together.
        /// </summary>
        object __Gen_Call(Type returnType, object[] args)
        {
            // luaEnvLock is shared by every caller on this environment. Without it, two threads
            // could push onto rawL at once and read each other's arguments or results, because the
            // steps below depend on a fixed stack height.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // err has three uses: PCall takes it as the error-handler position, err + 1 is
                // where the result lands, and err - 1 is the height to restore afterwards.
                int err = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // Arguments are pushed in array order, so p0 becomes the first Lua parameter. An
                // empty array pushes nothing and the function runs with no arguments, which the
                // parameterless bridges near the end rely on.
                foreach (object arg in args)
                {
                    // PushAny works from each value's runtime type, not the declared parameter
                    // type, so a parameter declared as object or as an interface is pushed as the
                    // concrete object passed in.
                    luaEnv.translator.PushAny(L, arg);
                }
                // The result count is 0 for void bridges and 1 otherwise. args.Length always
                // matches what was pushed, since both come from the same array.
                PCall(L, args.Length, returnType == null ? 0 : 1, err);
                // GetObject converts the Lua value at err + 1 to returnType. The void path skips
                // the read because no result was requested.
                object __gen_ret = returnType == null ? null : luaEnv.translator.GetObject(L, err + 1, returnType);
                // Resetting to err - 1 removes the handler and any result, which restores the
                // height from before the call. Without this, every call would leave slots behind
                // and later stack indices would shift.
                LuaAPI.lua_settop(L, err - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Void entry point. __Gen_Call(null, args) binds to the Type overload, not back to this
        /// one, because null converts to Type and args matches object[] exactly, so there is no
        /// recursion. By the same rule, a void bridge whose first argument is statically a Type
        /// would bind there too and be read as a return type.
        /// </summary>
        void __Gen_Call(params object[] args)
        {
            __Gen_Call(null, args);
        }

        /// <summary>
        /// Typed entry point for bridges that return a value; it passes typeof(T) so the core
        /// requests one result.
        /// </summary>
        T __Gen_Call<T>(params object[] args)
        {
            object __gen_ret = __Gen_Call(typeof(T), args);
            // A null from the core, such as a Lua nil, becomes default(T): 0 for int and ushort,
            // '\0' for char, false for bool and null for reference types. A non-null value is cast
            // with (T), which unboxes exactly, so a boxed value of another type would throw
            // InvalidCastException.
            return __gen_ret == null ? default(T) : (T)__gen_ret;
        }

        /// <summary>
        /// Reads one char back; a nil result gives '\0' through default(T).
        /// </summary>
        public char __Gen_Delegate_Imp56(string p0, int p1, char p2)
        {
            return __Gen_Call<char>(p0, p1, p2);
        }

        public string __Gen_Delegate_Imp57(string p0)
        {
            return __Gen_Call<string>(p0);
        }

        /// <summary>
        /// Void bridges like this one request no result, so any value the Lua function returns is
        /// not read.
        /// </summary>
        public void __Gen_Delegate_Imp58(UIPanel p0)
        {
            __Gen_Call(p0);
        }

        public UnityEngine.Material __Gen_Delegate_Imp59(UIWidget p0, UnityEngine.Material p1)
        {
            return __Gen_Call<UnityEngine.Material>(p0, p1);
        }

        /// <summary>
        /// The long is boxed into the params array and pushed by its runtime type, Int64.
        /// </summary>
        public void __Gen_Delegate_Imp60(long p0)
        {
            __Gen_Call(p0);
        }

        /// <summary>
        /// Only the Hashtable reference goes into the array, so the Lua side works on the caller's
        /// own table object.
        /// </summary>
        public void __Gen_Delegate_Imp61(cn.sharesdk.unity3d.PlatformType p0, System.Collections.Hashtable p1, string p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp62(bool p0, cn.SMSSDK.Unity.ActionType p1, string p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp63(MapTTSelectType p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp64(int p0, int p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp65(EnegyControl p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp66(ExpControl p0)
        {
            __Gen_Call(p0);
        }

        /// <summary>
        /// Imp97 to Imp113 share one shape: an event-system handler interface plus BaseEventData.
        /// The handler is pushed as the concrete object behind the interface, not as the interface
        /// type.
        /// </summary>
        public void __Gen_Delegate_Imp67(FlowerControl p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp68(bool p0, string p1, int p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp69(bool p0, string p1, System.Collections.Generic.List<CSProto.Proto_GoodsItem> p2, int p3, int p4)
        {
            __Gen_Call(p0, p1, p2, p3, p4);
        }

        public void __Gen_Delegate_Imp70(bool p0, string p1, bool p2)
        {
            // Reads a float back; a nil result gives 0.
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp71(bool p0, string p1, System.Collections.Generic.List<FetterFriendItem> p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp72(bool p0, string p1, System.Collections.Generic.List<FetterItem> p2)
        {
            // CullingGroupEvent is a struct, so placing it in the object array boxes a copy of it.
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp73(bool p0, string p1, int p2, bool p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp74(bool p0, string p1, GuideType p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp75(bool p0, string p1, float p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp76(bool p0, string p1, System.Collections.Generic.Dictionary<int, int> p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        /// <summary>
        /// Imp147, Imp148 and Imp150 have the same signature and body, as do Imp146 and Imp151.
        /// Which one runs depends only on which name the caller binds.
        /// </summary>
        public void __Gen_Delegate_Imp77(bool p0, string p1, TipReward p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp78(bool p0, string p1, LotteryType p2, int p3, int p4)
        {
            __Gen_Call(p0, p1, p2, p3, p4);
        }

        public void __Gen_Delegate_Imp79(bool p0, string p1, PlantFlowerItem p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp80(bool p0, string p1, System.Collections.Generic.List<PlantFlowerItem> p2, System.Collections.Generic.List<PlantItem> p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp81(bool p0, string p1, int p2, int p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp82(System.Collections.Generic.List<Item> p0, PlantPostcardItem p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp83(bool p0, string p1, SignData p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp84(bool p0, string p1, Item p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp85(bool p0, string p1, bool p2, int p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp86(bool p0, string p1, int p2, int p3, int p4, SpriteSceneStatus p5)
        {
            __Gen_Call(p0, p1, p2, p3, p4, p5);
        }

        public void __Gen_Delegate_Imp87(bool p0, string p1, int p2, int p3, SpriteEnegyItem p4)
        {
            __Gen_Call(p0, p1, p2, p3, p4);
        }

        public void __Gen_Delegate_Imp88(bool p0, string p1, System.Collections.Generic.List<CSProto.Proto_SpriteHandbookItem> p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp89(SpritePostcardItem p0, System.Collections.Generic.List<Item> p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp90(int p0, cn.sharesdk.unity3d.ResponseState p1, cn.sharesdk.unity3d.PlatformType p2, System.Collections.Hashtable p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp91(System.IAsyncResult p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp92(object p0, bool p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp93(bool p0, string p1, string p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp94(System.Collections.Generic.HashSet<UnityEngine.Purchasing.ProductDefinition> p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp95(UnityEngine.Purchasing.Product p0, string p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp96(string p0, string p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp97(UnityEngine.EventSystems.IPointerEnterHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp98(UnityEngine.EventSystems.IPointerExitHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp99(UnityEngine.EventSystems.IPointerDownHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp100(UnityEngine.EventSystems.IPointerUpHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp101(UnityEngine.EventSystems.IPointerClickHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp102(UnityEngine.EventSystems.IInitializePotentialDragHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp103(UnityEngine.EventSystems.IBeginDragHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp104(UnityEngine.EventSystems.IDragHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp105(UnityEngine.EventSystems.IEndDragHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp106(UnityEngine.EventSystems.IDropHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp107(UnityEngine.EventSystems.IScrollHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp108(UnityEngine.EventSystems.IUpdateSelectedHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp109(UnityEngine.EventSystems.ISelectHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp110(UnityEngine.EventSystems.IDeselectHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp111(UnityEngine.EventSystems.IMoveHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp112(UnityEngine.EventSystems.ISubmitHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp113(UnityEngine.EventSystems.ICancelHandler p0, UnityEngine.EventSystems.BaseEventData p1)
        {
            __Gen_Call(p0, p1);
        }

        public float __Gen_Delegate_Imp114(UnityEngine.UI.ILayoutElement p0)
        {
            return __Gen_Call<float>(p0);
        }

        public void __Gen_Delegate_Imp115(UnityEngine.Video.VideoPlayer p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp116(UnityEngine.Video.VideoPlayer p0, string p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp117(UnityEngine.Video.VideoPlayer p0, double p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp118(UnityEngine.Video.VideoPlayer p0, long p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp119(bool p0, bool p1, int p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp120(UnityEngine.Font p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp121(string p0, bool p1, string p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp122(string p0, string p1, UnityEngine.LogType p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp123(UnityEngine.AsyncOperation p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp124(UnityEngine.CullingGroupEvent p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp125(UnityEngine.SceneManagement.Scene p0, UnityEngine.SceneManagement.LoadSceneMode p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp126(UnityEngine.SceneManagement.Scene p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp127(UnityEngine.SceneManagement.Scene p0, UnityEngine.SceneManagement.Scene p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp128(UnityEngine.RectTransform p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp129(string p0, System.Action<UnityEngine.U2D.SpriteAtlas> p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp130(float[] p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp131(bool p0, string p1, System.Nullable<bool> p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        public void __Gen_Delegate_Imp132(string p0, float p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp133(PP.Network.Core.NetWorkState p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp134(PP.Network.Core.NetPackage p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp135(PP.Framework.Net.SocketStatus p0, string p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp136(SaveImageStatus p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp137(ShareStatus p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp138(bool p0, string p1, string p2, string p3)
        {
            __Gen_Call(p0, p1, p2, p3);
        }

        public void __Gen_Delegate_Imp139(UnityEngine.Texture p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp140(string p0, CommonUIBase p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp141(string p0, PopUIBase p1)
        {
            __Gen_Call(p0, p1);
        }

        /// <summary>
        /// Returns the Lua result as bool; a nil result reads as false through default(T).
        /// </summary>
        public bool __Gen_Delegate_Imp142(PostcardItem p0)
        {
            return __Gen_Call<bool>(p0);
        }

        public void __Gen_Delegate_Imp143(PP.Framework.Net.SocketStatus p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp144(long p0, string p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp145(Spine.TrackEntry p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp146(Spine.TrackEntry p0, Spine.Event p1)
        {
            __Gen_Call(p0, p1);
        }

        public void __Gen_Delegate_Imp147(Spine.Unity.SkeletonRenderer p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp148(Spine.Unity.SkeletonRenderer p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp149(Spine.Unity.MeshGenerator p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp150(Spine.Unity.SkeletonRenderer p0)
        {
            __Gen_Call(p0);
        }

        public void __Gen_Delegate_Imp151(Spine.TrackEntry p0, Spine.Event p1)
        {
            __Gen_Call(p0, p1);
        }

        /// <summary>
        /// From here on, most bridges take an object first parameter where the earlier ones take
        /// typed ones. It is still pushed by its runtime type, like any other argument.
        /// </summary>
        public void __Gen_Delegate_Imp152(object p0, object p1)
        {
            __Gen_Call(p0, p1);
        }

        public int __Gen_Delegate_Imp165(object p0)
        {
            return __Gen_Call<int>(p0);
        }

        public void __Gen_Delegate_Imp175(object p0, int p1)
        {
            __Gen_Call(p0, p1);
        }

        /// <summary>
        /// The result comes back from GetObject converted to IEnumerator; a nil result gives null,
        /// not an empty enumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp179(object p0)
        {
            return __Gen_Call<System.Collections.IEnumerator>(p0);
        }

        public void __Gen_Delegate_Imp207(object p0, System.Collections.Generic.List<Item> p1, PlantPostcardItem p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        /// <summary>
        /// byte[] is a reference type, so a nil result gives null rather than an empty array.
        /// </summary>
        public byte[] __Gen_Delegate_Imp332(object p0)
        {
            return __Gen_Call<byte[]>(p0);
        }

        public System.Collections.IEnumerator __Gen_Delegate_Imp490(object p0, System.Collections.Hashtable p1)
        {
            return __Gen_Call<System.Collections.IEnumerator>(p0, p1);
        }

        public int __Gen_Delegate_Imp503(int p0)
        {
            return __Gen_Call<int>(p0);
        }

        /// <summary>
        /// (T) unboxes exactly, so the value from GetObject must be a boxed ushort; a nil result
        /// gives 0.
        /// </summary>
        public ushort __Gen_Delegate_Imp606(object p0)
        {
            return __Gen_Call<ushort>(p0);
        }

        public void __Gen_Delegate_Imp739(object p0, bool p1, string p2)
        {
            __Gen_Call(p0, p1, p2);
        }

        /// <summary>
        /// Takes no arguments: the params array is empty, nothing is pushed, and PCall is told
        /// there are 0 arguments.
        /// </summary>
        public MysteryShopData __Gen_Delegate_Imp1162()
        {
            return __Gen_Call<MysteryShopData>();
        }

        public System.Collections.Generic.List<MysteryShopItem> __Gen_Delegate_Imp1163()
        {
            // The list comes back as GetObject converted it; a nil result gives null rather than
            // an empty list.
            return __Gen_Call<System.Collections.Generic.List<MysteryShopItem>>();
        }

        public MysteryShopItem __Gen_Delegate_Imp1164(int p0)
        {
            return __Gen_Call<MysteryShopItem>(p0);
        }

        /// <summary>
        /// The enum is pushed by its runtime type, and the int result is unboxed; a nil result
        /// gives 0.
        /// </summary>
        public int __Gen_Delegate_Imp1165(LetterNPCType p0)
        {
            return __Gen_Call<int>(p0);
        }
    }
}
