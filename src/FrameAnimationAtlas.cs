/*
 * Reveals this object's children one by one in child order, each step arriving timeReduce seconds
 * sooner than the last. After the final child it calls onCompleteCallback and disables itself.
 * Play resets and starts it: Init hides every child and restores the first interval.
 */
using UnityEngine;

/// <summary>
/// 序列帧播放大头针动画atlas版
/// </summary>
public class FrameAnimationAtlas : MonoBehaviour
{
    public System.Action onCompleteCallback;
    public System.Action onStepCallback;

    //帧间隔时间
    public float intervalTime = 0.2f;

    /// <summary>
    /// 时间流逝
    /// </summary>
    float m_timeCount;

    /// <summary>
    /// 平分帧序列
    /// </summary>
    int m_frameIndex;

    public float timeReduce = 0.01f;

    float reduceIntervalTime;

    void Update()
    {
        m_timeCount += Time.deltaTime;

        if (m_timeCount >= reduceIntervalTime)
        {
            m_timeCount = 0;

            // With intervalTime 0.2 and timeReduce 0.01 the waits run 0.2, 0.19, 0.18 s; once the
            // wait reaches zero or below, a step happens every frame.
            reduceIntervalTime -= this.timeReduce;

            // Completion comes one step after the last child shows: three children give three step
            // callbacks, then Over on the fourth step.
            if (m_frameIndex >= transform.childCount)
            {
                Over();

                return;
            }

            if(onStepCallback != null)
            {
                onStepCallback();
            }

            Transform child = transform.GetChild(m_frameIndex);

            child.gameObject.SetActive(true);

            m_frameIndex++;
        }
    }

    /// <summary>
    /// 初始化参数
    /// </summary>
    public void Init()
    {
        reduceIntervalTime = this.intervalTime;

        //时间重新流逝
        m_timeCount = 0;

        //帧序列初始化
        m_frameIndex = 0;

        //隐藏所有帧
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);

            child.gameObject.SetActive(false);
        }
    }

    public void Play()
    {
        Init();

        enabled = true;
    }

    public void Over()
    {
        if (onCompleteCallback != null)
        {
            onCompleteCallback();
        }

        enabled = false;
    }
}
