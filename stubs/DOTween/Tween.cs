// Stand-in for DOTween's Tween and Tweener: a value moved over time, eased, with a completion callback.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only five eases exist in this stub. DOTween's Ease enum has many more and starts with Unset,
    /// so its numeric values differ from these.
    /// </summary>
    public enum Ease
    {
        Linear,
        InBack,
        OutBack,
        OutCubic,
        OutQuad,
    }

    public abstract class Tween
    {
        public TweenCallback onComplete;

        internal object target;
        internal float duration;
        internal float delay;
        internal Ease ease = Ease.OutQuad;
        internal float overshoot = 1.70158f;
        internal bool active = true;

        bool m_started;
        float m_elapsed;
        Func<Action<float>> m_startup;
        Action<float> m_apply;
        bool m_eased;

        // startup runs when the delay is over: it reads the start value and gives back the setter,
        // which takes the (eased, if eased) progress from 0 to 1.
        internal Tween(object target, float duration, bool eased, Func<Action<float>> startup)
        {
            this.target = target;
            this.duration = duration;
            m_eased = eased;
            m_startup = startup;
        }

        internal bool targetGone
        {
            get { return target is UnityEngine.Object && (UnityEngine.Object)target == null; }
        }

        // Advances by dt; true once the tween has ended.
        internal bool Step(float dt)
        {
            if (delay > 0f)
            {
                delay -= dt;
                if (delay > 0f)
                {
                    return false;
                }
                dt = -delay;
            }
            if (!m_started)
            {
                m_started = true;
                m_apply = m_startup();
            }
            m_elapsed += dt;
            float p = duration > 0f ? Mathf.Min(1f, m_elapsed / duration) : 1f;
            m_apply(m_eased ? Evaluate(p) : p);
            return p >= 1f;
        }

        // Jumps to the end.
        internal void Finish()
        {
            if (!m_started)
            {
                m_started = true;
                m_apply = m_startup();
            }
            m_apply(1f);
        }

        float Evaluate(float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InBack:
                    return t * t * ((overshoot + 1f) * t - overshoot);
                case Ease.OutBack:
                    t -= 1f;
                    return t * t * ((overshoot + 1f) * t + overshoot) + 1f;
                case Ease.OutCubic:
                    t = 1f - t;
                    return 1f - t * t * t;
                default:
                    return 1f - (1f - t) * (1f - t);
            }
        }
    }

    public class Tweener : Tween
    {
        internal Tweener(object target, float duration, bool eased, Func<Action<float>> startup)
            : base(target, duration, eased, startup)
        {
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            t.ease = ease;
            t.overshoot = overshoot;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            DOTween.Kill(t, complete);
        }
    }
}
