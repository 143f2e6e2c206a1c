/*
 * Transform extension methods for UI feedback animations: jelly, swing, bounce, press, shake, pop
 * and seal effects built from DOTween tweens, plus projectile, spin and fade motions run as
 * coroutines on the GlobalCoroutine singleton. Most tween methods first check DOTween.IsTweening
 * on the transform and either kill running tweens (completing them) and reset a property, or skip
 * the call entirely. Multi-step effects are scheduled at once as separate tweens staggered with
 * SetDelay. The coroutine helpers advance by Time.deltaTime, stop silently if the transform is
 * destroyed, and invoke onComplete only when their time runs out.
 */
using DG.Tweening;
using System.Collections;
using System;
using UnityEngine;

namespace PP.Fun
{
    public static class FunAnimation
    {
        /// <summary>
        /// 好坑！scale里面进去的参数等于vector3,而不是scale值
        /// UI界面果冻动画
        /// </summary>
        /// <param name="power">系数</param>
        /// <param name="count">果冻次数(果冻次数太多手机会异常，最好不要太多)</param>
        /// <param name="duration">动画时间</param>
        /// <param name="horizon">方向是垂直还是水平</param>
        public static void FunJelly(this Transform trans, float power = 0.05f, int count = 10, float duration = 1f, bool horizon = false)
        {
            Debug.Log("[FunAnimation] 播放FunJelly : " + trans.name);
            if (DOTween.IsTweening(trans))
            {
                // Running tweens are completed and the scale forced back to one, so the base scale
                // s read below is then 1.
                trans.DOKill(true);
                trans.localScale = Vector3.one;
            }
            int type = horizon ? 1 : 0;
            float d = duration / count;
            float s = trans.localScale.x;
            // With defaults and s = 1: tmp = 0.05 and bs starts at 1.5, so the steps stretch to
            // 1.45, 1.40, ... down to 1.0 on the last step, ending back at uniform scale s.
            float tmp = s * power;
            float bs = s + tmp * count;
            Vector3 target = Vector3.one;
            for (int i = 0; i < count; ++i)
            {
                bs -= tmp;
                // Even steps stretch y and odd steps stretch x; horizon flips the parity so x
                // stretches first.
                if (i % 2 == type)
                {
                    target = new Vector3(s, bs, s);
                }
                else
                {
                    target = new Vector3(bs, s, s);
                }
                // Each step is its own tween delayed by i * d, so they run back to back across
                // duration (0.1 s each with defaults).
                trans.DOScale(target, d).SetEase(Ease.OutBack).SetDelay(i * d);
            }
        }

        /// <summary>
        /// 摆动动画
        /// </summary>
        /// <param name="trans">Trans.</param>
        /// <param name="delay">延时</param>
        /// <param name="power">振幅</param>
        /// <param name="count">摆动次数</param>
        /// <param name="duration">动画时间</param>
        public static void FunSwing(this Transform trans, float delay = 0f, float power = 30f, int count = 10, float duration = 0.8f)
        {
            if (DOTween.IsTweening(trans))
            {
                trans.DOKill(true);
                trans.localEulerAngles = Vector3.zero;
            }
            float d = duration / count;
            // With defaults the angle shrinks by 3 each step and alternates sign: 27, -24, 21, ...
            // ending at 0, so the swing settles at zero rotation.
            float per = power / count;
            Vector3 target = Vector3.zero;
            float bs = power;
            for (int i = 0; i < count; ++i)
            {
                bs -= per;
                if (i % 2 == 0)
                {
                    target = new Vector3(0f, 0f, bs);
                }
                else
                {
                    target = new Vector3(0f, 0f, -bs);
                }
                // The caller's delay is added on top of each step's stagger.
                trans.DORotate(target, d).SetDelay(i * d + delay);
            }
        }

        /// <summary>
        /// 先缩小后放大
        /// </summary>
        /// <param name="trans">Trans.</param>
        /// <param name="duration">动画时间</param>
        /// <param name="scale">缩放比例</param>
        /// <param name="overshot">回弹的幅度</param>
        public static void FunBigBounce(this Transform trans, float duration = 0.25f, float scale = 0.9f, float overshot = 8, bool forceRestart = true, Action onComplete = null)
        {
            // With forceRestart false an object already tweening is left alone; otherwise running
            // tweens are completed first so the captured scale is the settled one.
            if (DOTween.IsTweening(trans) && !forceRestart)
                return;

            trans.DOKill(true);

            // 由小变大
            Vector3 scaleValue = trans.localScale;
            // The object jumps to a fraction of its resting scale (0.9 gives 90%) and the tween
            // below grows it back with an OutBack overshoot.
            trans.localScale *= scale;

            trans.DOScale(scaleValue, duration).SetEase(Ease.OutBack, overshot)
                .OnComplete(() =>
                {
                    if (onComplete != null)
                        onComplete();
                });
        }

        public static void FunSmallBigBounce(this Transform trans, float duration = 0.25f, float scale = 0.9f, float overshot = 8, bool forceRestart = true)
        {
            if (DOTween.IsTweening(trans) && !forceRestart)
                return;
            trans.DOKill(true);
            Vector3 scaleValue = trans.localScale;

            //由小变大
            trans.DOScale(Vector3.one * scale, duration * 0.3f);
            trans.DOScale(scaleValue, duration * 0.7f).SetDelay(duration * 0.3f).SetEase(Ease.OutBack, overshot);
        }

        public static void FunSmallBigBounce2(this Transform trans,
            float scale = 1.35f,   // 放大后的比例
            float duration = 0.2f, // 动画时间
            bool forceRestart = true)
        {
            // 是否强制重启动画
            if (DOTween.IsTweening(trans) && !forceRestart)
                return;
            
            trans.DOKill(true);
            // Each half gets duration / 2 (0.1 s with defaults); the object always ends at uniform
            // scale 1, whatever it started at.
            float twiceDuration = duration * 0.5f;
            trans.DOScale(scale, twiceDuration);
            trans.DOScale(1f, duration - twiceDuration).SetDelay(twiceDuration);
        }


        public static void FunBtnPress(this Transform trans,bool bPress)
        {
            if (bPress)
            {
                // Press and release both tween to absolute uniform scales, 0.9 and 1, rather than
                // relative to the current scale.
                trans.DOScale(0.9f, 0.1f);
            }
            else if(bPress==false)
            {
                trans.DOScale(1.0f, 0.2f).SetEase(Ease.OutBack, 8);
            }
        }

        public static void FunBtnJelly(this Transform trans)
        {
            // With s = 1 this gives three steps of about 0.067 s: y stretched to 1.2, x to 1.1,
            // then back to 1.
            FunJelly(trans, 0.1f, 3, 0.2f);
        }
        /// <summary>
        /// 本地坐标来做x,y轴方法的平抛
        /// </summary>
        public static void FunLocalParabolic2D(this Transform trans, Vector3 target, float vy = 1000, float time = 1f, Action onComplete = null)
        {
            // x moves at constant speed; g is solved from dy = vy*t + g*t²/2 so the arc reaches
            // target.y at t = time. Example from (0,0) to (300,-200), vy 1000, time 1: vx = 300, g
            // = -2400, y(1) = 1000 - 1200 = -200.
            float xspeed = (target.x - trans.localPosition.x) / time;
            float g = 2 * (target.y - trans.localPosition.y - vy * time) / (time * time);
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(FunLocalParabolicUpdate2D(trans, xspeed, vy, g, time, onComplete));
        }

        private static IEnumerator FunLocalParabolicUpdate2D(this Transform trans, float vx, float vy, float g, float time, Action onComplete)
        {
            float t = 0;
            Vector3 srcPos = trans.localPosition;
            float xOffset;
            float yOffset;
            // Each position is computed from the start point and elapsed t rather than
            // accumulated; the last one set is at the last sampled t not above time, and target.z
            // is ignored.
            while (t <= time)
            {
                if (trans == null)
                {
                    // A destroyed transform ends the coroutine without calling onComplete.
                    yield break;
                }

                xOffset = vx * t;
                yOffset = vy * t + g * t * t * 0.5f;
                trans.localPosition = srcPos + new Vector3(xOffset, yOffset, 0);
                t += Time.deltaTime;
                yield return new WaitForEndOfFrame();
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        public static void FunResistantParabolic2D(this Transform trans, float xspeed, float yspeed, float acc, float k, float time, Action onComplete)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(FunResistantLocalParabolicUpdate2D(trans, xspeed, yspeed, acc, k, time, onComplete));
        }


        private static IEnumerator FunResistantLocalParabolicUpdate2D(this Transform trans, float vx, float vy, float g, float k, float time, Action onComplete)
        {
            float t = 0;
            float xOffset;
            float yOffset;
            while (t <= time)
            {
                if (trans == null)
                {
                    yield break;
                }

                // Unlike the plain parabola, position is integrated step by step from the current
                // velocity.
                xOffset = vx * Time.deltaTime;
                yOffset = vy * Time.deltaTime;
                trans.localPosition = trans.localPosition + new Vector3(xOffset, yOffset, 0);

                //模仿空气阻力
                vx = vx * k;
                vy = (vy + g * Time.deltaTime);
                vy = vy * k;
                t += Time.deltaTime;
                yield return null;
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        //自身旋转
        public static void FunRotateSelf(this Transform tran, float speed, float time, Action onComplete = null)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.StartCoroutine(RotateSelf(tran, speed, time, onComplete));
        }

        private static IEnumerator RotateSelf(this Transform tran, float speed, float time, Action onComplete = null)
        {
            float t = 0;
            if (tran == null)
            {
                yield break;
            }

            while (t < time)
            {
                if (tran == null)
                {
                    yield break;
                }

                // speed is in degrees per second about z, so the total turn is about speed * time
                // (360 for 2 s is roughly two turns).
                tran.localEulerAngles = tran.localEulerAngles + new Vector3(0, 0, speed * Time.deltaTime);

                t = t + Time.deltaTime;

                yield return new WaitForEndOfFrame();
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        /// <summary>
        /// UITexture自身淡出(做游触碰背景出现淡出就用这个函数)
        /// </summary>
        public static void FunTextureFadeSelf(this Transform tran, float time, float delay, Action onComplete = null)
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.StartCoroutine(TextureFadeSelf(tran, time, delay, onComplete));
        }

        private static IEnumerator TextureFadeSelf(this Transform tran, float time, float delay, Action onComplete = null)
        {
            float t = 0;

            if (tran == null) yield break;

            UITexture uitext = tran.ExComponet<UITexture>();
            if (uitext == null) yield break;
            // t is still 0 here, so the wait is skipped only when delay is zero or negative.
            if (t < delay)
            {
                t = 0;
                while (t < delay)
                {
                    t = t + Time.deltaTime;

                    yield return new WaitForEndOfFrame();
                }
            }
            t = 0;
            float c = uitext.alpha;
            while (t < time)
            {
                if (tran == null || uitext == null)
                {
                    yield break;
                }

                // Alpha falls linearly by its starting value divided by time each second, so it
                // reaches roughly zero when t reaches time.
                uitext.alpha -= c / time * Time.deltaTime;
                t = t + Time.deltaTime;
                yield return new WaitForEndOfFrame();
            }
            if (onComplete != null)
            {
                onComplete();
            }
        }

        /// <summary>
        /// 晃动效果
        /// </summary>
        public static void FunShake(this Transform trans, float time = 0.5f, float power = 10f, Action onComplete = null)
        {
            if (DOTween.IsTweening(trans))
            {
                DOTween.Kill(trans, true);
                // The rest position is taken to be the parent's origin; any other local position
                // is lost when a running tween is interrupted.
                trans.localPosition = Vector3.zero;
            }

            trans.DOShakePosition(time, power);

            // onComplete runs right away, while the shake has only just started.
            if (onComplete != null)
                onComplete();
        }


        /// <summary>
        /// 弹出弹入动画
        /// </summary>
        public static void PopShowAndHideAnim(this Transform trans, float delay = 3.0f, Action onComplete = null)
        {
            // While the object is already tweening the call does nothing and onComplete never
            // runs.
            if (DOTween.IsTweening(trans) == false)
            {
                trans.localScale = UnityEngine.Vector3.zero;
                trans.DOScale(1, 0.25f).SetEase(Ease.OutBack);
                // This delay counts from the call, not from the end of the pop-in, so a delay
                // under 0.25 s overlaps the two tweens.
                trans.DOScale(0, 0.25f).SetDelay(delay).SetEase(Ease.InBack).onComplete = () =>
                {
                    if (onComplete != null)
                        onComplete();
                };
            }
        }


        /// <summary>
        /// 封印
        /// </summary>
        public static void Seal(this Transform trans, Action onComplete = null)
        {
            if (DOTween.IsTweening(trans) == false)
            {
                Vector3 scale = trans.localScale;
                // The object starts at double its current scale and settles back over 0.25 s; as
                // above, nothing happens and onComplete is not called while it is already
                // tweening.
                trans.localScale = scale * 2;
                trans.DOScale(scale, 0.25f).SetEase(Ease.OutBack).onComplete = () =>
                {
                    if (onComplete != null)
                        onComplete();
                };
            }
        }
    }
}
