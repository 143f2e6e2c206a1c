// Stand-in for spine-unity's SkeletonRenderer and SkeletonAnimation: a skeleton and its animation
// state on a GameObject; nothing is drawn.
using UnityEngine;

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(SkeletonRenderer renderer);
    public delegate void MeshGeneratorDelegate(MeshGenerator generator);

    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRenderer skeletonRenderer);

        [System.NonSerialized] Skeleton m_skeleton;

        public Skeleton skeleton
        {
            get
            {
                if (m_skeleton == null)
                {
                    m_skeleton = new Skeleton(new SkeletonData());
                }
                return m_skeleton;
            }
        }
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
        [SerializeField] protected string _animationName;
        public bool loop;

        [System.NonSerialized] AnimationState m_state;

        // The animation named in the view starts on track 0.
        public AnimationState state
        {
            get
            {
                if (m_state == null)
                {
                    m_state = new AnimationState(skeleton.data);
                    if (!string.IsNullOrEmpty(_animationName))
                    {
                        m_state.SetAnimation(0, _animationName, loop);
                    }
                }
                return m_state;
            }
        }

        public string AnimationName
        {
            get
            {
                TrackEntry entry = state.GetCurrent(0);
                return entry != null ? entry.animation.name : null;
            }
            set
            {
                _animationName = value;
                state.SetAnimation(0, value, loop);
            }
        }
    }
}
