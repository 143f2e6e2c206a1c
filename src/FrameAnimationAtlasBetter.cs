/*
 * Animates a UISprite by stepping through the names of atlas sprites that contain fixedSpName, or
 * all of them when it is empty. Awake builds and sorts the name list and shows the first name.
 * Update advances one name every intervalTime and pauses for dealyTime after each wrap to the
 * start; with loop off it calls Over at the first wrap. Play resets the counters and replaces the
 * completion callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 序列帧播放大头针动画atlas版更好一个
/// </summary>
public class FrameAnimationAtlasBetter : MonoBehaviour
{
    public System.Action onCompleteCallback;

    public UISprite uiSprite;

    protected List<string> m_spriteNames = new List<string>();

    public bool bRandom = false;

    public bool loop = true;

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

    bool m_bWait = false;

    public float dealyTime = 0.5f;

    private float m_allTime = 0;

    public string fixedSpName;

    void Awake()
    {
        if (uiSprite == null)
        {
            uiSprite = transform.ExComponet<UISprite>();
        }

        RefreshSPName();

        if (m_spriteNames.Count > 0)
        {
            uiSprite.spriteName = m_spriteNames[0];
        }
    }

    // Use this for initialization
    void Start()
    {
       
    }

    /// <summary>
    /// 刷新SPName
    /// </summary>
    private void RefreshSPName()
    {
        m_spriteNames.Clear();

        if (uiSprite != null && uiSprite.atlas != null)
        {
            List<UISpriteData> listData = uiSprite.atlas.spriteList;

            for (int i = 0, count = listData.Count; i < count; i++)
            {
                UISpriteData data = listData[i];

                if (string.IsNullOrEmpty(this.fixedSpName) || data.name.Contains(this.fixedSpName))
                {
                    m_spriteNames.Add(data.name);
                }

            }

            // Names are sorted as text, not by number, so "run10" comes before "run2".
            m_spriteNames.Sort();
        }

        // One pass without the pause: 12 names at 0.2 s gives 2.4 s. It is computed only here, so
        // later changes to intervalTime are not reflected.
        m_allTime = m_spriteNames.Count * intervalTime;
    }

    // Update is called once per frame
    void Update()
    {
        if (!IsValide())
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
            // Zeroing drops any overshoot past intervalTime, so steps do not catch up after a long
            // frame.
            m_timeCount = 0;

            //帧序列累加
            m_frameIndex = ++m_frameIndex % m_spriteNames.Count;

            // m_frameIndex still advances in random mode, so the wrap to 0 and the pause or stop
            // after it keep the same schedule.
            if (bRandom)
            {
                int randomIndex = RandomUtil.RandomInt(0, m_spriteNames.Count);

                uiSprite.spriteName = m_spriteNames[randomIndex];

            }
            else
            {
                uiSprite.spriteName = m_spriteNames[m_frameIndex];
            }

            uiSprite.MakePixelPerfect();

            if (m_frameIndex == 0)
            {
                m_bWait = true;

                if (!loop)
                {
                    Over();
                }
            }
        }

    }

    public void Init()
    {
        m_timeCount = 0;

        //帧序列初始化
        m_frameIndex = 0;

        m_bWait = false;
    }

    public void Play(System.Action onComplete = null)
    {
        // Only the counters are reset; the sprite on show stays as it is until the next step.
        Init();

        onCompleteCallback = onComplete;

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

    public bool IsValide()
    {
        return uiSprite != null && m_spriteNames.Count > 0 && intervalTime > 0;
    }

    public float GetAllTime()
    {
        return m_allTime;
    }

    public bool IsRunning()
    {
        return enabled;
    }

    /// <summary>
    /// 重置
    /// </summary>
    public void Reset()
    {
        // Rebuilds the name list from the current atlas and fixedSpName and shows the first
        // sprite; Unity also sends Reset in the editor.
        Awake();
    }

}
