/*
 * Cycles a UITexture through m_texs, one texture every intervalTime seconds, and pauses for
 * dealyTime after each full round before starting again. When bRandomDealy is set, RandomDealy
 * draws a fresh dealyTime from randomDealyRange at Start and after each round. It also runs in the
 * editor.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 序列帧播放大头针动画
/// </summary>
[ExecuteInEditMode]
public partial class FrameAnimation : MonoBehaviour
{
    //帧间隔时间
    public float intervalTime = 0.2f;

    public float dealyTime = 0.5f;

    public bool makePixelPerfect = true;

    /// <summary>
    /// Index into m_texs of the texture on show; Start uses it directly, so it must be below the
    /// list count there.
    /// </summary>
    public int frameIndex;

    //UITexture
    [SerializeField]
    UITexture m_uiTexture;

    // the frames, shown in order
    [SerializeField]
    List<Texture> m_texs;

    //时间流逝计数
    float m_timeCount;

    bool m_bWait = false;

    public bool bRandomDealy;

    public Vector2 randomDealyRange;

    // Use this for initialization
    void Start()
    {
        m_timeCount = 0;

        if (m_uiTexture == null)
        {
            m_uiTexture = transform.ExComponet<UITexture>();
        }

        //如果资源是可用的
        if (IsValide())
        {
            m_uiTexture.mainTexture = m_texs[frameIndex];

            if(makePixelPerfect)
            m_uiTexture.MakePixelPerfect();
        }

        RandomDealy();
    }

    // Update is called once per frame
    void Update()
    {
        if (!IsValide())
        {
            return;
        }

        m_timeCount += Time.deltaTime;

        //播放后的等待
        if (m_bWait)
        {
            if (m_timeCount >= dealyTime)
            {
                m_bWait = false;

                m_timeCount -= dealyTime;
            }
        }
         else if (m_timeCount >= intervalTime)
        {
            // Subtracting instead of zeroing carries the overshoot: a 0.2 interval with a 0.25 s
            // frame leaves 0.05 toward the next step.
            m_timeCount -= intervalTime;

            //帧序列累加
            frameIndex = ++frameIndex % m_texs.Count;

            m_uiTexture.enabled = false;

            m_uiTexture.mainTexture = m_texs[frameIndex];

            m_uiTexture.enabled = true;

            //播放一轮后等待,若bRandomDealy为true,则随机设置dealyTime的值
            if (frameIndex == 0)
            {
                // The index wrapping back to 0 marks a completed round, so the first texture is
                // shown and then held for the pause.
                m_bWait = true;

                RandomDealy();
            }
        }
    }

    /// <summary>
    /// 随机一个时间
    /// </summary>
    void RandomDealy()
    {
        //等待
        if (bRandomDealy)
        {
            dealyTime = RandomUtil.RandomFloat(randomDealyRange.x, randomDealyRange.y);
        }
    }

    /// <summary>
    /// 配置是否可用
    /// </summary>
    /// <returns></returns>
    public bool IsValide()
    {
        // Start and Update both check this, so an empty list or a missing UITexture leaves the
        // animation idle.
        return m_texs != null && m_texs.Count > 0 && m_uiTexture != null;
    }

    /// <summary>
    /// 设置为当前帧数的随机一帧
    /// </summary>
    public void RandomCur()
    {
        frameIndex = RandomUtil.RandomIntClo(0, m_texs.Count - 1);
    }

}
