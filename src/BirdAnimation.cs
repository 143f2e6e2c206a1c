/*
 * Drives a bird's frame animations by switching a top-level TabGroup between named child clips.
 * Each clip's FramePosAnimation is started, and its startPlay flag is then polled every 0.2
 * seconds until it clears. Setting bStart makes Update call FlyIn, which plays the fly-in clip and
 * then loops idle clips until FlyOut sets bClick. FlyOut plays the click and fly-out clips, waits
 * three seconds, clears bClick and calls FlyIn again, so the cycle repeats.
 */
using UnityEngine;
using System.Collections;

public class BirdAnimation : MonoBehaviour {
    /// <summary>
    /// Top-level tab group on this object; each clip switch selects one of its named tabs.
    /// </summary>
    private TabGroup m_tab;
    public bool bStart = false;
    /// <summary>
    /// Set by FlyOut to end the idle loop; cleared only once the fly-out sequence has finished.
    /// </summary>
    private bool bClick = false;
    private void Awake()
    {
        m_tab = transform.ExComponet<TabGroup>();
    }
    public void Init()
    {
        m_tab.SetTab("fly_in");
        bStart = false;
        // Resets the fly-in clip to its first tab so the next fly-in starts from the beginning.
        m_tab.transform.ExChild("fly_in").ExComponet<TabGroup>().SetTab(0);
    }

    IEnumerator FlyInAnimation()
    {
        transform.ExChild("fly_in").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("fly_in");
        transform.ExChild("fly_in").ExComponet<FramePosAnimation>().startPlay = true;
        while(transform.ExChild("fly_in").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }
        // bClick is checked only between idle clips, so a click mid-clip still lets that clip and
        // its one-second pause finish first.
        while (true)
        {
            if (bClick == true)
            { 
                break;
            }
            // A result of 1 plays wait1; any other value plays wait2.
            int idleNum = RandomUtil.RandomIntClo(1, 2);
            if (idleNum == 1)
            {
                transform.ExChild("wait1").ExComponet<TabGroup>().SetTab(0);
                m_tab.SetTab("wait1");
                transform.ExChild("wait1").ExComponet<FramePosAnimation>().startPlay = true;
                while (transform.ExChild("wait1").ExComponet<FramePosAnimation>().startPlay)
                {
                    yield return new WaitForSeconds(0.2f);
                }
                yield return new WaitForSeconds(1f);
            }
            else
            {
                transform.ExChild("wait2").ExComponet<TabGroup>().SetTab(0);
                m_tab.SetTab("wait2");
                transform.ExChild("wait2").ExComponet<FramePosAnimation>().startPlay = true;
                while (transform.ExChild("wait2").ExComponet<FramePosAnimation>().startPlay)
                {
                    yield return new WaitForSeconds(0.2f);
                }
                yield return new WaitForSeconds(1f);
            }
        }
    }

    public void FlyIn()
    {
        // Unity cannot start a coroutine on an inactive object, so the request is dropped instead.
        if (!this.enabled || !this.gameObject.activeSelf)
        {
            return;
        }
        StartCoroutine(FlyInAnimation());
    }

    IEnumerator FlyOutAnimation()
    {
        transform.ExChild("click").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("click");
        transform.ExChild("click").ExComponet<FramePosAnimation>().startPlay = true;
        while (transform.ExChild("click").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }
        transform.ExChild("fly_out").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("fly_out");
        transform.ExChild("fly_out").ExComponet<FramePosAnimation>().startPlay = true;
        while (transform.ExChild("click").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }
        yield return new WaitForSeconds(3f);
        // Cleared before FlyIn so the new idle loop runs instead of exiting at its first check.
        bClick = false;
        FlyIn();
    }

    public void FlyOut()
    {
        // Set before the fly-out starts so a running FlyInAnimation leaves its idle loop at its
        // next check.
        bClick = true;
        StartCoroutine(FlyOutAnimation());
    }

    void Update()
    {
        if (bStart)
        {
            FlyIn();
            // Cleared after the call so one request starts one fly-in rather than one per frame.
            bStart = false;
        }
    }
}
