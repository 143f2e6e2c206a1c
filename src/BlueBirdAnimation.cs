/*
 * Loops a bird through named stage tabs of a TabGroup: fly in, idle, jump, idle again, fly out,
 * then fly in once more. Each stage resets its child TabGroup to tab 0, starts that child's
 * FramePosAnimation and polls its startPlay flag until it clears. Click moves the sequence on
 * through bClick1 and bClick2, which the waiting coroutines watch, and bStart lets other code
 * trigger the fly-in through Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BlueBirdAnimation : MonoBehaviour
{
	/// <summary>
	/// Root TabGroup whose named tabs are the stages; each stage child has its own TabGroup and
	/// FramePosAnimation.
	/// </summary>
	private TabGroup m_tab;
    /// <summary>
    /// Setting this true makes the next Update call FlyIn once and then clear it.
    /// </summary>
    public bool bStart;

    //飞到idle1等动画完成用
    private bool bClick1;

    //飞到idle2等动画完成用
    private bool bClick2;

	private void Awake()
    {
		m_tab = transform.ExComponet<TabGroup> ();
	}

    public void Init()
    {
        m_tab.SetTab("fly_in");
        bStart = false;
        bClick2 = false;
        m_tab.transform.ExChild("fly_in").ExComponet<TabGroup>().SetTab(0);
    }

    /// <summary>
    /// 飞进来到idle1
    /// </summary>
    /// <returns></returns>
	IEnumerator FlyInAnimation() 
    {
        //进入1阶段
        //飞进来
        m_tab.transform.ExChild("fly_in").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("fly_in");
        m_tab.transform.ExChild("fly_in").ExComponet<FramePosAnimation> ().startPlay = true;
        while (m_tab.transform.ExChild("fly_in").ExComponet<FramePosAnimation> ().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }

        //0.2s后进入idle1
        m_tab.transform.ExChild("wait_1").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("wait_1");
        m_tab.transform.ExChild("wait_1").ExComponet<FramePosAnimation>().startPlay = true;
        while (m_tab.transform.ExChild("wait_1").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }

        // Keeps the coroutine alive, checking once a second, until Click sets bClick1.
        while (!bClick1)
        {
            yield return new WaitForSeconds(1f);
        }
	}

	public void FlyIn()
    {
		// StartCoroutine cannot run on an inactive GameObject, so the call is skipped in that
		// case, and also when this component is disabled.
		if(!enabled || !gameObject.activeSelf)
        {
			return;
		}

		StartCoroutine (FlyInAnimation ());
	}
    /// <summary>
    /// idle1飞到idle2
    /// </summary>
    /// <returns></returns>
    IEnumerator JumpAnimation()
    {
        //进入2阶段
        //飞到2
        while (m_tab.transform.ExChild("wait_1").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForEndOfFrame();
        }
        // The jump starts only after wait_1 has cleared its startPlay flag, checked every frame.
        m_tab.transform.ExChild("jump").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("jump");
        m_tab.transform.ExChild("jump").ExComponet<FramePosAnimation>().startPlay = true;
        while (m_tab.transform.ExChild("jump").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForEndOfFrame();
        }

        //0.2s后进入idle2
        m_tab.transform.ExChild("wait_2").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("wait_2");
        m_tab.transform.ExChild("wait_2").ExComponet<FramePosAnimation>().startPlay = true;
        while (m_tab.transform.ExChild("wait_2").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForSeconds(0.2f);
        }

        while (!bClick2)
        {
            yield return new WaitForSeconds(1f);
        }

    }

    void Jump()
    {
        StartCoroutine(JumpAnimation());
    }

    /// <summary>
    /// idle2飞到十字处
    /// 飞到十字架
    /// </summary>
    /// <returns></returns>
    IEnumerator FlyOutAnimation()
    {
        while (m_tab.transform.ExChild("wait_2").ExComponet<FramePosAnimation>().startPlay)
        {
            yield return new WaitForEndOfFrame();
        }

        //进入3阶段
        m_tab.transform.ExChild("fly_out").ExComponet<TabGroup>().SetTab(0);
        m_tab.SetTab("fly_out");
        m_tab.transform.ExChild("fly_out").ExComponet<FramePosAnimation>().startPlay = true;
        // The fly-out gets a fixed 3 seconds instead of polling its flag; the flags are then
        // cleared so clicks work again and the cycle restarts.
        yield return new WaitForSeconds(3f);

        bClick1 = false;
        bClick2 = false;
        FlyIn();
    }

    public void FlyOut()
    {
        StartCoroutine(FlyOutAnimation());
    }

    public void Click()
    {
        // A click in wait_1 starts the jump; in any other stage the first click while bClick2 is
        // false starts the fly-out, and bClick2 then blocks clicks until FlyOutAnimation clears
        // it.
        if (m_tab.curTabName == "wait_1")
        {
            bClick1 = true;
            Jump();
        }
        else if (!bClick2)
        {
            bClick2 = true;
            FlyOut();
        }
    }

	void Update () {
		if (bStart) 
        {
			FlyIn ();
			bStart = false;
		}
	}
}
