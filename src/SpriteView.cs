/*
 * Sprite behaviour that shows its status by switching a TabGroup to the tab named after the status
 * in lower case. Each frame it restarts the current tab's frame animation if it has stopped, or
 * calls DefaultAnimation when the tab has none. WalkTo switches to Walk, tweens the transform to
 * the target and starts a coroutine that returns to Idle once the move time has passed and the
 * animation has stopped.
 */
using DG.Tweening;
using PP;
using System.Collections;
using UnityEngine;

[ExecuteInEditMode]
public class SpriteView : MonoBehaviour
{
    public SpriteStatus curStatus = SpriteStatus.Idle;
    public TabGroup tabGroup;
    public float moveSpeed = 100;
    public float moveMin = 100;
    public float moveMax = 500;

    void Start()
    {
        if (tabGroup == null)
        {
            tabGroup = GetComponent<TabGroup>();
        }
        // ChangeStatus ignores a status equal to the current one, so the starting Idle tab must be
        // set directly here.
        if (curStatus == SpriteStatus.Idle)
        {
            tabGroup.SetTab(SpriteStatus.Idle.ToString().ToLower());
        }
        else
        {
            ChangeStatus(SpriteStatus.Idle);
        }
    }

    void Update()
    {
        PlayAnimation();
    }

    public float WalkTo(Vector2 target)
    {
        if (curStatus == SpriteStatus.Walk)
        {
            return 0f;
        }
        ChangeStatus(SpriteStatus.Walk);
        Vector2 subTarget = target - (Vector2)transform.localPosition;
        float dis = subTarget.magnitude;
        // Constant speed: a target 300 units away at moveSpeed 100 takes 3 seconds, which is also
        // returned to the caller.
        float time = dis / moveSpeed;
        transform.DOLocalMove(target, time).SetEase(Ease.Linear);
        transform.localScale = (subTarget.x > 0) ? new Vector3(-1, 1, 1) : Vector3.one;
        StartCoroutine(WalkOver(time));
        return time;
    }

    IEnumerator WalkOver(float wait)
    {
        yield return new WaitForSeconds(wait);
        // Checked once per frame after the wait, so the switch to Idle waits until the current
        // frame animation, or with none the transform tween, stops.
        while (IsAnimationPlay())
        {
            yield return new WaitForEndOfFrame();
        }
        ChangeStatus(SpriteStatus.Idle);
    }

    public void ChangeStatus(SpriteStatus status)
    {
        if (curStatus == status)
        {
            return;
        }

        // BeforeChange sees the old curStatus and AfterChange the new one; the tab switches last.
        BeforeChange();
        curStatus = status;
        AfterChange();
        string tabName = status.ToString().ToLower();
        tabGroup.SetTab(tabName);

    }
        

    public virtual bool Compound(GameObject target)
    {
        return false;
    }

    protected virtual void BeforeChange() { }

    protected virtual void AfterChange() { }

    protected virtual void PlayIdle() { }

    protected virtual void PlayAnimation()
    {
        var tabRoot = tabGroup.curTabTransform;
        if (tabRoot == null)
        {
            return;
        }
        var tabAniData = tabRoot.GetComponent<FrameAnimationAtlasBetter>();
        if (tabAniData != null)
        {
            if (!tabAniData.IsRunning())
            {
                tabAniData.Play(null);
            }
        }
        else
        {
            DefaultAnimation();
        }
    }

    protected virtual bool IsAnimationPlay()
    {
        var tabAniData = tabGroup.curTabTransform.GetComponent<FrameAnimationAtlasBetter>();
        if (tabAniData != null)
        {
            return tabAniData.IsRunning();
        }
        return DOTween.IsTweening(transform);
    }

    protected virtual void DefaultAnimation() { }
}
