/*
 * Plays this object's children as frames, showing one at a time through a TabGroup. OnEnable runs
 * Init, which resets the counters, hides every child and gets the TabGroup through ExAddMisCom.
 * Update then selects the next child every intervalTime seconds. After the last child it waits
 * dealyTime and starts over, until the loop count runs out. Over then fires onCompleteCallback and
 * disables the component. Play restarts from the first frame by toggling enabled, which reruns
 * OnEnable.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[ExecuteInEditMode]
public class FrameAnimationChildBetter : MonoBehaviour
{
    /// <summary>
    /// While true, Update is in the pause between loops and measures dealyTime instead of
    /// intervalTime.
    /// </summary>
    private bool m_bWait;

    //当前循环次数
    private int m_lastLoops;
    //播放帧数
    private float m_timeCount;
    //播放到的下标
    private int m_frameIndex = 0;
    //帧数根节点
    private TabGroup m_tab;
    public Action onCompleteCallback;
    public Action onStepCallback;

    //循环播放
    public int loopTimes = 999999;
    
    //间隔
    public float intervalTime = 0.2f;
    public float dealyTime = 0.5f;

    private void OnEnable()
    {
        Init();
    }

    private void Update()
    {
        if (transform.childCount == 0)
        {
            return;
        }

        m_timeCount += Time.deltaTime;
        if (m_bWait)
        {
            if (m_timeCount >= dealyTime)
            {
                m_bWait = false;
                m_timeCount = 0;
            }
        }
        else if (m_timeCount >= intervalTime)
        {
            m_timeCount = 0;
            // An index past the last child means a loop has finished. Example: with loopTimes 2,
            // the first wrap leaves 1 and restarts, and the second leaves 0 and calls Over.
            if (m_frameIndex >= transform.childCount)
            {
                int count = --m_lastLoops;
                if (count > 0)
                {
                    // There is no return here, so frame 0 is selected on this same tick and the
                    // dealyTime pause comes after it, before frame 1.
                    m_frameIndex = 0;
                    m_bWait = true;
                }
                else
                {
                    Over();
                    return;
                }
            }

            // Fires before every frame is selected, including frame 0 of each new loop.
            if (onStepCallback != null)
            {
                onStepCallback();
            }
            Transform tran = transform.GetChild(m_frameIndex);
            m_tab.SetTab(m_frameIndex);
            m_frameIndex += 1;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        m_timeCount = 0f;
        m_frameIndex = 0;
        m_lastLoops = loopTimes;
        for (int i = 0; i < this.transform.childCount; i++)
        {
            Transform tran = transform.GetChild(i);
            tran.gameObject.SetActive(false);
        }
        m_tab = transform.ExAddMisCom<TabGroup>();
    }

    /// <summary>
    /// 播放
    /// </summary>
    public void Play()
    {
        //隐藏显示组件可重置时间
        this.enabled = false;
        // Disabling and re-enabling runs OnDisable and then OnEnable when the GameObject is
        // active, so Init resets the frame index and the remaining loop count too.
        this.enabled = true;
    }

    /// <summary>
    /// 结束播放
    /// </summary>
    public void Over()
    {
        if (onCompleteCallback != null)
        {
            // The callback runs while the component is still enabled and before it is disabled
            // below.
            onCompleteCallback();
        }
        this.enabled = false;
    }

    public void SetDepth(int depth)
    {
        // Gives the same depth to every UIWidget returned by ExAllComponet on this transform.
        List<UIWidget> widgetList = transform.ExAllComponet<UIWidget>();
        for (int i = 0; i < widgetList.Count; i++)
        {
            UIWidget widget = widgetList[i];
            widget.depth = depth;
        }
    }
}
