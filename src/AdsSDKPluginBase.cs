/*
 * Keeps the callback for the current ad request, and subclasses report the outcome through
 * AdsOver, which hands delivery to SyncEventHelper.
 */
using UnityEngine;

public abstract class AdsSDKPluginBase
{
    private System.Action<AdsRlt> m_callback;
    public abstract void Init();

    public virtual void PlayAds(System.Action<AdsRlt> callback)
    {
        m_callback = callback;
    }

    protected virtual void AdsOver(AdsRlt rlt)
    {
        MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
        {
            // The field is read when the queued action runs, so a newer PlayAds call can receive
            // an earlier result.
            if(m_callback != null)
            {
                m_callback(rlt);
            }
        });
    }
}
