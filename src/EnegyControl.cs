/*
 * An energy pickup that collects itself five seconds after Start. It plays a jump-and-shrink
 * tween, then destroys its object, and OnDestroy hands it to OnDestroyCallbakc.
 */
using System;
using DG.Tweening;

public class EnegyControl : UnityEngine.MonoBehaviour
{
    public int gid;

    public Action<EnegyControl> OnDestroyCallbakc;
    void Start()
    {
        Invoke("BeColleting",5f);
    }


    void OnDestroy()
    {
        if (OnDestroyCallbakc != null)
        {
            OnDestroyCallbakc(this);
        }
    }

    public void BeColleting()
    {
        transform.ExBoxActive(false);
        transform.DOLocalJump(transform.localPosition, 100f, 0, 0.8f).SetEase(Ease.Linear).onComplete += () =>
        {
            UnityEngine.Object.Destroy(gameObject);
        };
        // It grows to 1.3 over 0.3s, then the delayed shrink runs from 0.5s to 0.8s, so it ends
        // just as the 0.8s jump completes and destroys the object.
        transform.DOScale(1.3f, 0.3f);
        transform.DOScale(0, 0.3f).SetDelay(0.5f);

    }
}
