/*
 * DOTween state that, on entry, slides the param "root" transform to the local position in
 * "compound_target" over 0.25 seconds.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 小怪组合
/// </summary>
[Hotfix]
public class SpriteDoTweenCompound : SpriteDoTweenAni
{
    public SpriteDoTweenCompound(Transform trans) : base(trans)
    {
        
    }

    public override SpriteAct state
    {
        get
        {
            return SpriteAct.Compound;
        }
    }

    public override void OnEnter(Hashtable param)
    {
        base.OnEnter(param);
        // Both keys are needed; a null param or a missing "compound_target" makes this cast throw.
        Vector2 targetPos = (Vector2)param["compound_target"];
        Transform root = (Transform)param["root"];
        root.DOLocalMove(targetPos, 0.25f, false);
    }

    public override void OnTick()
    {
        
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
