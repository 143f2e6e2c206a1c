/*
 * Frame-animation states for a sprite, each reporting its SpriteAct; Walk and Eat also move it. On
 * entry they read a root Transform, a target and a duration from the parameter table, start a
 * linear DOTween move of the root's local position and mirror the root toward the target. On exit
 * they kill that tween, so the root stops where it is.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using XLua;

public class SpriteIdle : SpriteFrameAni
{
    public SpriteIdle(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state { get { return SpriteAct.Idle; } }
}

public class SpriteWalk : SpriteFrameAni
{
    protected Tweener m_doTween;
    public SpriteWalk(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state { get { return SpriteAct.Walk; } }

    public override void OnTick()
    {
        base.OnTick();
    }

    public override void OnEnter(System.Collections.Hashtable param)
    {
        base.OnEnter(param);
        // The target and time entries are unboxed before root is checked, so they must be present
        // and boxed as exactly Vector2 and float even when root is absent.
        Transform root = param["root"] as Transform;
        var walkTarget = (Vector2)param["walk_target"];
        var walkTime = (float)param["walk_time"];
        if (root == null)
        {
            return;
        }
        var subTarget = walkTarget - (Vector2)root.localPosition;
        m_doTween = root.DOLocalMove(walkTarget, walkTime).SetEase(Ease.Linear);
        // Mirrors on x when the target lies to the right: root at (0,0) and target (50,10) give
        // subTarget.x 50 and scale (-1,1,1); a target straight above or to the left resets scale
        // to one.
        root.localScale = (subTarget.x > 0) ? new Vector3(-1, 1, 1) : Vector3.one;
    }

    public override void OnExit()
    {
        base.OnExit();
        if (m_doTween != null)
        {
            m_doTween.Kill();
            m_doTween = null;
        }
    }


}

public class SpriteEat : SpriteFrameAni
{
    protected Tweener m_doTween;
    public SpriteEat(FrameAnimationAtlasBetter data) : base(data) { }

    public override SpriteAct state { get { return SpriteAct.Eat; } }

    public override void OnTick()
    {
        base.OnTick();
    }

    public override void OnEnter(System.Collections.Hashtable param)
    {
        base.OnEnter(param);
        Transform root = param["root"] as Transform;
        // Same entry rule as in Walk, under the eat_target and eat_time keys.
        var walkTarget = (Vector2)param["eat_target"];
        var walkTime = (float)param["eat_time"];
        if (root == null)
        {
            return;
        }
        var subTarget = walkTarget - (Vector2)root.localPosition;
        m_doTween = root.DOLocalMove(walkTarget, walkTime).SetEase(Ease.Linear);
        root.localScale = (subTarget.x > 0) ? new Vector3(-1, 1, 1) : Vector3.one;
    }

    public override void OnExit()
    {
        base.OnExit();
        if (m_doTween != null)
        {
            m_doTween.Kill();
            m_doTween = null;
        }
    }
}
