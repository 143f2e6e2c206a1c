/*
 * An experience pickup that, five seconds after Start, jumps to a random nearby point while
 * scaling up and then to zero. It destroys itself when the jump ends, and OnDestroy passes it to
 * OnDestroyCallbakc.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class ExpControl : UnityEngine.MonoBehaviour
{
    public int exp;

    public Action<ExpControl> OnDestroyCallbakc;
    void OnDestroy()
    {
        if (OnDestroyCallbakc != null)
        {
            OnDestroyCallbakc(this);
        }
    }
    void Start()
    {
        Invoke("BeColleting", 5f);
    }

    public void BeColleting()
    {
        transform.ExBoxActive(false);
        // The target is up to 50 units left or right and 100 units above the start; for example, a
        // roll of -20 from (0,0) gives (-20,100).
        var pos = transform.localPosition+new Vector3(RandomUtil.RandomFloat(-50f,50f),100f);
        transform.DOLocalJump(pos, 100f, 0, 0.8f).SetEase(Ease.Linear).onComplete += () =>
        {
            UnityEngine.Object.Destroy(gameObject);
        };
        transform.DOScale(1.3f, 0.3f);
        transform.DOScale(0, 0.3f).SetDelay(0.5f);
    }
}
