// Stand-in for the Spine runtime's animation model (Animation, TrackEntry, AnimationState,
// Skeleton, SkeletonData): which animation plays on which track; nothing is posed or drawn.
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : List<T>
    {
    }

    public class Animation
    {
        public string name;
        public float duration;

        public Animation(string name, float duration)
        {
            this.name = name;
            this.duration = duration;
        }
    }

    public class SkeletonData
    {
        public ExposedList<Animation> animations = new ExposedList<Animation>();

        // An animation the data doesn't hold yet is added, empty (no art is loaded headless).
        public Animation FindAnimation(string animationName)
        {
            Animation animation = animations.Find(a => a.name == animationName);
            if (animation == null)
            {
                animation = new Animation(animationName, 0f);
                animations.Add(animation);
            }
            return animation;
        }
    }

    public class Skeleton
    {
        public SkeletonData data;

        public Skeleton(SkeletonData data)
        {
            this.data = data;
        }
    }

    public class TrackEntry
    {
        public int trackIndex;
        public Animation animation;
        public bool loop;
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        SkeletonData m_data;
        ExposedList<TrackEntry> m_tracks = new ExposedList<TrackEntry>();

        public AnimationState(SkeletonData data)
        {
            m_data = data;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return SetAnimation(trackIndex, m_data.FindAnimation(animationName), loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            while (m_tracks.Count <= trackIndex)
            {
                m_tracks.Add(null);
            }
            TrackEntry entry = new TrackEntry { trackIndex = trackIndex, animation = animation, loop = loop };
            m_tracks[trackIndex] = entry;
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < m_tracks.Count ? m_tracks[trackIndex] : null;
        }
    }
}
