using UnityEngine;
using System;


/// <summary>
/// 用于control界面的渐隐渐显效果,挂在UIPanel或者根带有widget(UIPanel不会用于通用界面),基于本地时间为0
/// </summary>
public class FadeInOutMono : MonoBehaviour
{
    /// <summary>
    /// 淡入时间
    /// </summary>
    public float fadeInTime = 0.25f;

    /// <summary>
    /// 渐隐完成事件回调
    /// </summary>
    public Action onComplete;

    /// <summary>
    /// 淡入淡出状态
    /// </summary>
    public FadeType fadeType
    {
        get
        {
            return m_fadeType;
        }

        set
        {
            SetFadeType(value);
        }
    }

    /// <summary>
    /// 淡入淡出状态
    /// </summary>
    [SerializeField]
    private FadeType m_fadeType;

    /// <summary>
    /// 流逝的时间
    /// </summary>
    private float m_timeCount = 0;

    /// <summary>
    /// panel
    /// </summary>
    private UIPanel m_panel = null;

    /// <summary>
    /// widget
    /// </summary>
    private UIWidget m_widget = null;

    /// <summary>
    /// 动画结束标识
    /// </summary>
    private bool m_bFinish = false;

    private BoxCollider2D m_box = null;

    /// <summary>
    /// 获取动画是否在运行
    /// </summary>
    public bool isRunning
    {
        get
        {
            // Running means the component is enabled; Update drives the fade and turns it off at
            // the end.
            return enabled;
        }
    }

    /// <summary>
    /// set the value of alpha 
    /// </summary>
    public float alpha
    {
        get
        {
            return GetAlpha();
        }
        set
        {
            SetAlpha(value);
        }
    }

    void Awake()
    {
        m_box = transform.GetComponent<BoxCollider2D>();

        m_panel = transform.GetComponent<UIPanel>();
        m_widget = transform.GetComponent<UIWidget>();

        // Applies the starting alpha at once, so a fade-in panel is invisible before its first
        // frame.
        SetFadeType(m_fadeType);
    }

    /// <summary>
    /// 开始渐入渐出
    /// </summary>
    public void Play()
    {
        enabled = true;
    }

    /// <summary>
    /// 设置初始的Fade状态
    /// </summary>
    /// <param name="type"></param>
    public void SetFadeType(FadeType type)
    {
        m_fadeType = type;
        // Setting fadeType resets alpha to the start of that fade, 0 for In and 1 otherwise,
        // without starting it.
        alpha = m_fadeType == FadeType.In ? 0 : 1;
    }

    void Update()
    {
        m_timeCount += Time.deltaTime;

        //最大为1
        float f = m_timeCount / fadeInTime;

        if (f < 1)
        {
            // For example with fadeInTime 0.25, at 0.1 s f is 0.4, giving alpha 0.4 when fading in
            // and 0.6 when fading out.
            alpha = fadeType == FadeType.In ? f : 1 - f;

        }
        else
        {
            alpha = fadeType == FadeType.In ? 1 : 0;

            // The component disables itself and resets the timer before onComplete, so the
            // callback may call Play again.
            enabled = false;

            m_timeCount = 0;

            if (onComplete != null)
            {

                onComplete();
            }
        }
    }

    /// <summary>
    /// 设置alpha
    /// </summary>
    private void SetAlpha(float alpha)
    {

        // A UIPanel takes priority over a UIWidget; with neither, setting alpha does nothing and
        // reading it returns 0.
        if (m_panel != null)
        {
            m_panel.alpha = alpha;

        }
        else
            if (m_widget != null)
            {
                m_widget.alpha = alpha;
            }

    }

    /// <summary>
    /// 获取当前的alpha值
    /// </summary>
    /// <returns></returns>
    private float GetAlpha()
    {
        if (m_panel != null)
        {
            return m_panel.alpha;

        }
        else
            if (m_widget != null)
            {
                return m_widget.alpha;
            }

        return 0;
    }
}
