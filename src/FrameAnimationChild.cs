/*
 * Reveals this object's children one at a time with shrinking gaps, like FrameAnimationAtlas, but
 * restarts on every enable. OnEnable hides all children and resets the timing, and Over disables
 * the component, so a later enable replays from the first child. It also runs in the editor.
 */
using UnityEngine;

/// <summary>
/// 序列帧播放大头针动画
/// </summary>
[ExecuteInEditMode]
public class FrameAnimationChild : MonoBehaviour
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

    float m_reduceIntervalTime;

    public float timeReduce = 0.01f;

    // Use this for initialization
    void OnEnable()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
        m_timeCount += Time.deltaTime;

        if (m_timeCount >= m_reduceIntervalTime)
        {
            // Subtracting keeps the overshoot, so a long frame shortens the next wait instead of
            // being lost.
            m_timeCount -= m_reduceIntervalTime;

            m_reduceIntervalTime -= this.timeReduce;

            if (m_frameIndex >= transform.childCount)
            {
                Over();

                return;
            }

            if (onStepCallback != null)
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
        m_reduceIntervalTime = this.intervalTime;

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
        // Resets nothing itself; the restart comes from OnEnable, so calling Play while already
        // enabled changes nothing.
        enabled = true;
    }

    public void Over()
    {
        if (onCompleteCallback != null)
        {
            onCompleteCallback();
        }

        // Runs after the callback, so a callback that calls Play is undone and the component ends
        // disabled.
        enabled = false;
    }
}
