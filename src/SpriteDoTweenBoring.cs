/*
 * Idle-break DOTween state that plays a jelly wobble once on entry, unless a tween is already
 * running, and then stays for a random 2 to 5 seconds.
 */
using System.Collections;
using DG.Tweening;
using PP.Fun;
using UnityEngine;
using XLua;

/// <summary>
/// 小怪休闲
/// </summary>
[Hotfix]
public class SpriteDoTweenBoring : SpriteDoTweenAni
{
    private float delayTime;
    public SpriteDoTweenBoring(Transform trans) : base(trans)
    {

    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Boring;
        }
    }

    public override bool CanEnter(Hashtable param)
    {
        if(!base.CanEnter(param))
        {
            return false;
        }

        return true;
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);

        if (!DOTween.IsTweening(data))
        {
            FunAnimation.FunJelly(data, 0.05f, 10, 1, false);
        }
        // CanExit reads this countdown. A roll of 3.5, for example, holds the state until OnTick
        // has subtracted 3.5 seconds of frame time.
        delayTime = RandomUtil.RandomFloat(2, 5);
    }

    public override void OnTick()
    {
        delayTime -= Time.deltaTime;
    }

    public override bool CanExit()
    {
        return delayTime <= 0;
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
