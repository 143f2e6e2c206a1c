// Stand-in for the Spine runtime types that only the Lua bindings name (bones, slots, attachments,
// timelines, constraints, spine-unity modules): names only.
using UnityEngine;

namespace Spine
{
    public enum MixPose { }
    public enum MixDirection { }
    public enum TransformMode { }
    public enum SpacingMode { }
    public enum PositionMode { }
    public enum RotateMode { }

    public interface IUpdatable { }

    public struct BoneMatrix { }

    public class AnimationStateData
    {
        public struct AnimationPair { }
    }

    public class Atlas { }
    public class AtlasRegion { }
    public class Attachment { }
    public class VertexAttachment : Attachment { }
    public class MeshAttachment : VertexAttachment { }
    public class BoundingBoxAttachment : VertexAttachment { }
    public class ClippingAttachment : VertexAttachment { }
    public class PathAttachment : VertexAttachment { }
    public class PointAttachment : Attachment { }
    public class RegionAttachment : Attachment { }
    public class Bone { }
    public class BoneData { }
    public class Slot { }
    public class SlotData { }
    public class Skin { }
    public class Event { }
    public class EventData { }
    public class IkConstraint { }
    public class IkConstraintData { }
    public class PathConstraint { }
    public class PathConstraintData { }
    public class TransformConstraint { }
    public class Timeline { }
    public class CurveTimeline : Timeline { }
    public class RotateTimeline : CurveTimeline { }
    public class TranslateTimeline : CurveTimeline { }
}

namespace Spine.Unity
{
    public class MeshGenerator { }
    public class SkeletonGraphic : MonoBehaviour { }
    public class WaitForSpineAnimationComplete { }
    public class WaitForSpineEvent { }
    public class WaitForSpineTrackEntryEnd { }

    public class SkeletonUtility : MonoBehaviour
    {
        public delegate void SkeletonUtilityDelegate();
    }

    public class SkeletonUtilityBone : MonoBehaviour
    {
        public enum Mode { }
        public enum UpdatePhase { }
    }

    public class SpineAttachment
    {
        public struct Hierarchy { }
    }

    // The event data of a skeleton data asset; no skeleton data is loaded headless.
    public class EventDataReferenceAsset
    {
        public EventData EventData { get; private set; }

        public void Initialize()
        {
        }
    }
}

namespace Spine.Unity.Modules
{
    public class SkeletonPartsRenderer : MonoBehaviour { }
    public class SkeletonRenderSeparator : MonoBehaviour { }

    public class SkeletonRendererCustomMaterials : MonoBehaviour
    {
        public struct SlotMaterialOverride { }
        public struct AtlasMaterialOverride { }
    }

    public class SlotBlendModes : MonoBehaviour
    {
        public struct MaterialTexturePair { }
    }
}

namespace Spine.Unity.Modules.AnimationTools
{
    public static class AnimationTools
    {
        // Animations here hold no timelines, so there is nothing to match.
        public static void MatchAnimationTimelines(System.Collections.Generic.IEnumerable<Spine.Animation> animations, SkeletonData skeletonData)
        {
        }
    }
}

namespace Spine.Unity.Playables
{
    public delegate void SpineEventDelegate(TrackEntry trackEntry, Event e);

    // A timeline track of Spine animations; there is no timeline headless, so its mixer is the null playable.
    public class SpineAnimationStateTrack
    {
        public UnityEngine.Playables.Playable CreateTrackMixer(UnityEngine.Playables.PlayableGraph graph, GameObject go, int inputCount)
        {
            return UnityEngine.Playables.Playable.Null;
        }
    }
}
