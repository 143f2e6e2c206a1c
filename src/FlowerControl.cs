/*
 * A scene flower item. It drops with a tilted, shrinking jump to a target kept inside the first
 * area, and BeEat later plays a one-time jump and shrink before destroying the object. OnDestroy
 * reports the flower through OnDestroyCallbakc.
 */
using System;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class FlowerControl : UnityEngine.MonoBehaviour
{
    public int gid;

    public Action<FlowerControl> OnDestroyCallbakc;
    /// <summary>
    /// Set by the first BeEat call so that repeated calls neither restart the tweens nor queue a
    /// second Destroy.
    /// </summary>
    public bool bEat = false;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnDestroy()
    {
        if (OnDestroyCallbakc != null)
        {
            OnDestroyCallbakc(this);
        }
    }
    public void BeEat()
    {
        // Here this == null uses Unity's overloaded comparison, so a call on an already destroyed
        // flower returns without tweening.
        if (this == null||bEat)
        {
            return;
        }
        bEat = true;
        transform.DOLocalJump(transform.localPosition, 100f, 0, 0.8f).SetEase(Ease.Linear).onComplete += () =>
        {
            UnityEngine.Object.Destroy(gameObject);
        };
        transform.DOScale(0, 0.3f).SetDelay(0.5f);
    }

    public void PlayFlowerDropAnimation( Vector2 target,Action onComplete)
    {
        var self = transform;
        self.localEulerAngles = new Vector3(0, 0, RandomUtil.RandomFloat(-30, 30));
        self.DOLocalJump(target, 50f, 2, 0.8f).SetEase(Ease.Linear);
        self.localScale = Vector3.one * 2;
        // onComplete is tied to this 0.8s scale tween from 2 down to 1, which runs alongside the
        // equally long jump.
        self.DOScale(1, 0.8f).onComplete += () =>
        {
            if (onComplete != null)
            {
                onComplete();
            }
        };
    }

    /// <summary>
    /// Converts a parent-local target to world space and, if the first area does not contain it,
    /// returns the area's nearest point converted back to parent-local space; otherwise the target
    /// is returned unchanged. A parent and at least one area are required.
    /// </summary>
    public Vector2 CheckPosInvalidate(Vector2 target)
    {
        var area = Singleton<AreaManager>.Instance.GetAllAreas()[0];
        var pos = transform.parent.TransformPoint(target);
        if (!area.OverlapPoint(pos))
        {
            var newPos = area.NearestPoint(pos);
            newPos = transform.parent.InverseTransformPoint(newPos);
            return newPos;
        }

        return target;
    }
}
