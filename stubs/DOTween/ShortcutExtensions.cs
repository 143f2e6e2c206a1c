// Stand-in for DOTween's transform shortcuts: each starts a tween on the transform from its value
// when the tween starts.
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Tweener To(Transform target, float duration, bool eased, Func<Action<float>> startup)
        {
            return DOTween.Add(new Tweener(target, duration, eased, startup));
        }

        static float Snap(float v, bool snapping)
        {
            return snapping ? Mathf.Round(v) : v;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return To(target, duration, true, () =>
            {
                Vector3 from = target.localScale;
                return p => target.localScale = from + (endValue - from) * p;
            });
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return To(target, duration, true, () =>
            {
                Vector3 from = target.localPosition;
                return p =>
                {
                    Vector3 v = from + (endValue - from) * p;
                    target.localPosition = new Vector3(Snap(v.x, snapping), Snap(v.y, snapping), Snap(v.z, snapping));
                };
            });
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOLocalMoveAxis(target, 0, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOLocalMoveAxis(target, 1, endValue, duration, snapping);
        }

        static Tweener DOLocalMoveAxis(Transform target, int axis, float endValue, float duration, bool snapping)
        {
            return To(target, duration, true, () =>
            {
                float from = target.localPosition[axis];
                return p =>
                {
                    Vector3 v = target.localPosition;
                    v[axis] = Snap(from + (endValue - from) * p, snapping);
                    target.localPosition = v;
                };
            });
        }

        // Moves to endValue while hopping numJumps times (at least once), jumpPower high.
        public static Tweener DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            int jumps = Mathf.Max(1, numJumps);
            // This stub gives one Tweener, unlike DOTween, whose DOLocalJump returns a Sequence.
            // Each hop here is a parabola over the eased progress.
            return To(target, duration, true, () =>
            {
                Vector3 from = target.localPosition;
                return p =>
                {
                    Vector3 v = from + (endValue - from) * p;
                    float s = (p * jumps) % 1f;
                    v.y += jumpPower * 4f * s * (1f - s);
                    target.localPosition = new Vector3(Snap(v.x, snapping), Snap(v.y, snapping), Snap(v.z, snapping));
                };
            });
        }

        // Fast turns the short way round; FastBeyond360 turns by the whole difference (e.g. 720 degrees).
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return To(target, duration, true, () =>
            {
                Vector3 from = target.eulerAngles;
                Vector3 to = endValue;
                if (mode == RotateMode.Fast)
                {
                    to = from + new Vector3(Mathf.DeltaAngle(from.x, to.x), Mathf.DeltaAngle(from.y, to.y), Mathf.DeltaAngle(from.z, to.z));
                }
                return p => target.eulerAngles = from + (to - from) * p;
            });
        }

        // The shakes move the value at random around its start, less and less, and end on the start.
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f)
        {
            return To(target, duration, false, () =>
            {
                Vector3 from = target.localPosition;
                return p => target.localPosition = from + Shake(p) * strength;
            });
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90f)
        {
            return To(target, duration, false, () =>
            {
                Vector3 from = target.localEulerAngles;
                return p => target.localEulerAngles = from + new Vector3(0f, 0f, Shake(p).x * strength);
            });
        }

        public static Tweener DOShakeScale(this Transform target, float duration, float strength = 1f)
        {
            return To(target, duration, false, () =>
            {
                Vector3 from = target.localScale;
                return p => target.localScale = from + Shake(p) * strength;
            });
        }

        /// <summary>
        /// Each step here draws a new random offset, scaled by 1 minus the progress. DOTween's
        /// shakes also take vibrato, randomness and fadeOut arguments, where vibrato sets how many
        /// shake points the tween passes through.
        /// </summary>
        static Vector3 Shake(float p)
        {
            if (p >= 1f)
            {
                return Vector3.zero;
            }
            return new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0f) * (1f - p);
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}
