// Stand-in for the UnityEngine sub-namespaces the game's files name: the few types they use, and an empty marker where they only import it.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent
    {
        readonly List<UnityAction> m_calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { m_calls.Add(call); }
        public void RemoveListener(UnityAction call) { m_calls.Remove(call); }
        public void RemoveAllListeners() { m_calls.Clear(); }
        public void Invoke() { foreach (var c in m_calls.ToArray()) c(); }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> m_calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { m_calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_calls.Remove(call); }
        public void RemoveAllListeners() { m_calls.Clear(); }
        public void Invoke(T0 arg0) { foreach (var c in m_calls.ToArray()) c(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get; private set; }
        /// <summary>
        /// This only stores the object, whereas Unity also sends OnDeselect to the previously
        /// selected object and OnSelect to the new one.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }
    }

    public class BaseEventData
    {
        /// <summary>
        /// The event system argument is dropped, so selectedObject is a plain property here; Unity
        /// reads and writes it through the event system's current selection.
        /// </summary>
        public BaseEventData(EventSystem eventSystem) { }
        public GameObject selectedObject { get; set; }
        public bool used { get; private set; }
        public void Use() { used = true; }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerPress { get; set; }
        public GameObject pointerDrag { get; set; }
    }

    public class AxisEventData : BaseEventData
    {
        public AxisEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 moveVector { get; set; }
    }

    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IInitializePotentialDragHandler : IEventSystemHandler { void OnInitializePotentialDrag(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface IUpdateSelectedHandler : IEventSystemHandler { void OnUpdateSelected(BaseEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }
    public interface IMoveHandler : IEventSystemHandler { void OnMove(AxisEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }
    public interface ICancelHandler : IEventSystemHandler { void OnCancel(BaseEventData eventData); }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);
        /// <summary>
        /// This calls every component of type T on the target, enabled or not, and lets a handler's
        /// exception escape; Unity skips disabled behaviours and logs such exceptions.
        /// </summary>
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            bool any = false;
            foreach (var h in target.GetComponents<T>()) { functor(h, eventData); any = true; }
            return any;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
        public int fontSize { get; set; } = 14;
    }

    public class InputField : Behaviour
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public string text { get; set; } = "";
        public OnValidateInput onValidateInput { get; set; }
    }

    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public interface ILayoutElement
    {
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        /// <summary>
        /// Every scene reports fixed values here (name Main, loaded, build index 0), unlike Unity,
        /// which gives the real scene's data.
        /// </summary>
        public string name { get { return "Main"; } }
        public bool isLoaded { get { return true; } }
        public int buildIndex { get { return 0; } }
        public GameObject[] GetRootGameObjects() { return Headless.Host.Roots().ToArray(); }
    }

    public enum LoadSceneMode { Single = 0, Additive = 1 }
}

namespace UnityEngine.Playables
{
    public struct Playable
    {
        public static Playable Null { get { return default(Playable); } }
        /// <summary>
        /// IsValid always returns false here, unlike Unity for playables that a graph has created.
        /// </summary>
        public bool IsValid() { return false; }
    }

    public struct PlayableGraph
    {
        public bool IsValid() { return false; }
    }

    public struct FrameData
    {
        public float deltaTime { get; set; }
        public float weight { get; set; }
    }

    public interface IPlayableBehaviour { }

    public abstract class PlayableBehaviour : IPlayableBehaviour
    {
        public virtual void OnGraphStart(Playable playable) { }
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
    }

    public abstract class PlayableAsset : ScriptableObject
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
    }
}

namespace UnityEngine.Timeline
{
    [Flags]
    public enum ClipCaps { None = 0, Looping = 1, Extrapolation = 2, ClipIn = 4, SpeedMultiplier = 8, Blending = 16, All = 31 }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        /// <summary>
        /// An atlas here holds no sprites: the count is always 0 and GetSprite always returns null.
        /// </summary>
        public int spriteCount { get { return 0; } }
        public Sprite GetSprite(string name) { return null; }
    }

    public class SpriteAtlasManager
    {
        public delegate void RequestAtlasCallback(string tag, Action<SpriteAtlas> action);
        public static event RequestAtlasCallback atlasRequested;
        public static event Action<SpriteAtlas> atlasRegistered;
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
        public delegate void TimeEventHandler(VideoPlayer source, double seconds);
        public string url { get; set; }
        public bool isPlaying { get; private set; }
        public event EventHandler loopPointReached;
        public event EventHandler prepareCompleted;
        public event ErrorEventHandler errorReceived;
        /// <summary>
        /// Play and Stop only set isPlaying here, unlike Unity: nothing is played and none of the
        /// events is ever raised.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
}

namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();
        public static OnNavMeshPreUpdate onPreUpdate;
    }
}

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        /// <summary>
        /// This only runs the constructor, whereas Unity's CreateInstance also calls Awake and
        /// OnEnable on the new object.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject, new() { return new T(); }
        public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)Activator.CreateInstance(type); }
    }
}

// Namespaces the wrapper files import without using a type from them.
namespace UnityEngine.Networking { internal static class Namespace { } }
namespace UnityEngine.SocialPlatforms { internal static class Namespace { } }
namespace UnityEngine.Sprites { internal static class Namespace { } }
namespace UnityEngine.Analytics { internal static class Namespace { } }
namespace UnityEngine.Assertions { internal static class Namespace { } }
namespace UnityEngine.Audio { internal static class Namespace { } }
namespace UnityEngine.Diagnostics { internal static class Namespace { } }
namespace UnityEngine.Experimental.Rendering { internal static class Namespace { } }
namespace UnityEngine.LowLevel { internal static class Namespace { } }
namespace UnityEngine.Profiling { internal static class Namespace { } }
namespace UnityEngine.Rendering { internal static class Namespace { } }
namespace UnityEngine.Tilemaps { internal static class Namespace { } }
namespace UnityEngine.Scripting { internal static class Namespace { } }
