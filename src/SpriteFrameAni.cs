/*
 * Base state that drives a sprite through a FrameAnimationAtlasBetter clip: hidden on
 * construction, shown and played looping on entry, and hidden on exit. Exit is gradual: PreExit
 * turns looping off, and CanExit stays false while the clip runs so the current cycle can finish.
 * OnExit then hides the object. Create builds the subclass that matches a SpriteAct.
 */
using System.Collections;
using UnityEngine;
using XLua;


[Hotfix]
public abstract class SpriteFrameAni : IState<SpriteAct>
{
    private SpriteAct state_;
    private FrameAnimationAtlasBetter data_;
    private bool enable_;

    public SpriteFrameAni(FrameAnimationAtlasBetter data)
    {
        this.data = data;
        enable = true;
        // This reads data.transform, so a null component throws here; Create checks for null
        // before it constructs.
        data.transform.ExSetActive(false);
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

    public virtual FrameAnimationAtlasBetter data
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
        // Skips showing and playing when the component or its transform is missing.
        if (data == null || data.transform == null)
        {
            return;
        }

        data.transform.ExSetActive(true);
        // Subclasses that play once set loop back to false after calling this.
        data.loop = true;
        data.Play();      
    }
    public virtual void PreExit()
    {
        data.loop = false;
    }

    public virtual bool CanExit()
    {
        if(data == null)
        {
            // With no component there is nothing to wait for, so exit is allowed at once.
            return true;
        }
        return !data.IsRunning();
    }

    public virtual void OnExit()
    {
        if (data == null)
        {
            return;
        }

        data.transform.ExSetActive(false);
    }

    public virtual void OnTick()
    {

    }

    /// <summary>
    /// Returns null when trans has no FrameAnimationAtlasBetter, and also for ShowHide or any act
    /// without a case.
    /// </summary>
    public static SpriteFrameAni Create(Transform trans, SpriteAct state)
    {
        FrameAnimationAtlasBetter data = trans.GetComponent<FrameAnimationAtlasBetter>();
        if (data == null)
        {
            return null;
        }

        switch (state)
        {
            case SpriteAct.Idle:
                {
                    return new SpriteIdle(data);
                }
            case SpriteAct.Walk:
                {
                    return new SpriteWalk(data);
                }
            case SpriteAct.Dragging:
                {
                    return new SpriteDragStart(data);
                }
            case SpriteAct.DragEnd:
                {
                    return new SpriteDragEnd(data);
                }
            case SpriteAct.Boring:
                {
                    return new SpriteBoring(data);
                }
            case SpriteAct.Compound:
                {
                    return new SpriteCompound(data);
                }          
            case SpriteAct.Eat:
                {
                    return new SpriteEat(data);
                }
        }
        return null;
    }
}
