/*
 * Idle DOTween state that keeps the sprite swinging for as long as it is ticked.
 */
using System.Collections;
using DG.Tweening;
using PP.Fun;
using UnityEngine;
using XLua;

[Hotfix]
public class SpriteDoTweenIdle : SpriteDoTweenAni
{
    public SpriteDoTweenIdle(Transform trans) : base(trans)
    {
      
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Idle;
        }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
    }

    public override void OnTick()
    {
        // Starts a new swing whenever the last one has ended, each time with a fresh random second
        // argument between 1 and 2.
        if (!DOTween.IsTweening(data))
        {
            FunAnimation.FunSwing(data, RandomUtil.RandomFloat(1f, 2f), 30, 10, 0.8f);        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
