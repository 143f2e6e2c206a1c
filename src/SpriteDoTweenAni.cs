/*
 * Base state that animates a sprite with DOTween on a Transform instead of with frame clips. The
 * transform is hidden on construction and shown on enter. On exit its tweens are finished and its
 * rotation and scale are reset. Subclasses override state and the hooks to start their own tweens,
 * and the static Create picks the subclass for a SpriteAct.
 */
using System.Collections;
using DG.Tweening;
using PP.Fun;
using UnityEngine;
using XLua;


[Hotfix]
public class SpriteDoTweenAni : IState<SpriteAct>
{
    private SpriteAct state_;
    private Transform data_;
    private bool enable_;

    public SpriteDoTweenAni(Transform trans)
    {
        data = trans;
        enable = true;
        // Starts hidden, and OnEnter makes it visible.
        trans.ExSetActive(false);
    }

    public virtual SpriteAct state
    {
        get
        {
            return state_;
        }
        set
        {
            state_ = value;
        }
    }

    public virtual Transform data
    {
        get
        {
            return data_;
        }
        set
        {
            data_ = value;
        }
    }

    public virtual bool enable
    {
        get
        {
            return enable_;
        }
        set
        {
            enable_ = value;
        }
    }

    public virtual void PreEnter(Hashtable param)
    {

    }
    public virtual bool CanEnter(Hashtable param)
    {
        return true;
    }

    public virtual void OnEnter(Hashtable param)
    {
        if(data != null)
        {
            data.ExSetActive(true);
        }
    }
    public virtual void PreExit()
    {

    }

    public virtual bool CanExit()
    {
        return true;
    }

    public virtual void OnExit()
    {
        if (data != null && data.transform != null)
        {
            // Passing true completes running tweens before killing them. Doing this before the
            // reset below stops a finishing tween from overwriting the zero rotation and unit
            // scale.
            DOTween.Kill(data.transform, true);
            data.ExSetActive(false);
            data.transform.localEulerAngles = Vector3.zero;
            data.transform.localScale = Vector3.one;
        }
    }

    public virtual void OnTick()
    {

    }

    /// <summary>
    /// Walk, Dragging, DragEnd, Eat and any act without a case fall through to the final return, so
    /// the result is null for them.
    /// </summary>
    public static SpriteDoTweenAni Create(Transform data, SpriteAct act)
    {
        switch(act)
        {
            case SpriteAct.Idle:
                {
                    return new SpriteDoTweenIdle(data);
                }
            case SpriteAct.Walk:
                {

                }
                break;
            case SpriteAct.Dragging:
                {

                }
                break;
            case SpriteAct.DragEnd:
                {

                }
                break;
            case SpriteAct.Boring:
                {
                    return new SpriteDoTweenBoring(data);
                }
            case SpriteAct.Compound:
                {
                    return new SpriteDoTweenCompound(data);
                }
            case SpriteAct.ShowHide:
                {
                    return new SpriteDoTweenShowHide(data);
                }
            case SpriteAct.Eat:
                {

                }
                break;
        }
        return null;
    }
}
