// Stand-in for DOTween's DOTween class: keeps the running tweens and advances them each frame from
// a hidden object that the first tween creates.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast,
        FastBeyond360,
    }

    // Named by the Lua bindings only.
    public enum AutoPlay { }
    public enum AxisConstraint { }
    public enum LogBehaviour { }
    public enum LoopType { }
    public enum PathMode { }
    public enum PathType { }
    public enum ScrambleMode { }
    public enum TweenType { }
    public enum UpdateType { }

    public static class DOTween
    {
        static List<Tween> s_tweens = new List<Tween>();
        static GameObject s_driver;

        internal static T Add<T>(T t) where T : Tween
        {
            if (s_driver == null)
            {
                s_driver = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(s_driver);
                s_driver.AddComponent<Core.DOTweenComponent>();
            }
            s_tweens.Add(t);
            return t;
        }

        internal static void Update(float dt)
        {
            foreach (Tween t in s_tweens.ToArray())
            {
                if (!t.active)
                {
                    continue;
                }
                if (t.targetGone)
                {
                    t.active = false;
                }
                else if (t.Step(dt))
                {
                    End(t);
                }
            }
            s_tweens.RemoveAll(t => !t.active);
        }

        static void End(Tween t)
        {
            t.active = false;
            if (t.onComplete != null)
            {
                t.onComplete();
            }
        }

        // Stops the tweens of a target (or a tween itself); with complete they jump to their end
        // and run their OnComplete first.
        public static int Kill(object targetOrId, bool complete = false)
        {
            int count = 0;
            foreach (Tween t in s_tweens.ToArray())
            {
                if (!t.active || (t != targetOrId && t.target != targetOrId))
                {
                    continue;
                }
                count++;
                if (complete)
                {
                    t.Finish();
                    End(t);
                }
                t.active = false;
            }
            s_tweens.RemoveAll(t => !t.active);
            return count;
        }

        public static int Complete(object targetOrId)
        {
            return Kill(targetOrId, true);
        }

        public static bool IsTweening(object targetOrId)
        {
            return s_tweens.Exists(t => t.active && t.target == targetOrId);
        }

        // Drops every tween without completing it; destroy also removes the hidden object.
        public static void Clear(bool destroy = false)
        {
            foreach (Tween t in s_tweens)
            {
                t.active = false;
            }
            s_tweens.Clear();
            if (destroy && s_driver != null)
            {
                Object.Destroy(s_driver);
                s_driver = null;
            }
        }
    }

}

namespace DG.Tweening.Core
{
    // The hidden object's component that advances the tweens.
    public class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            DOTween.Update(Time.deltaTime);
        }
    }
}
