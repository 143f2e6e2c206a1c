/*
 * Popup window base built on UIBase and tied to a UIPanel. Open shows the whole hierarchy, while
 * OpenNormal first plays an open sound and a scale-up tween. Close hides the object, plays the
 * close sound and fires onCloseEvent once. OnDestroy reports the window key and this instance to
 * the callback given to SetDestoryEvent, and GetDepth reads the panel depth used for ordering.
 */
using System;
using DG.Tweening;
using UnityEngine;
/// <summary>
///  深邃？弹窗界面,优先级大于常规界面
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class PopUIBase : UIBase
{
    /// <summary>
    /// 关闭弹窗回调
    /// </summary>
    public Action onCloseEvent;
    /// <summary>
    /// Invoked from OnDestroy with m_windowDef, so SetWindowDef should be called before destruction
    /// for the right key to be reported.
    /// </summary>
    private Action<string, PopUIBase> m_onDestoryEvent;
    protected string m_windowDef;

    public PopUIBase() : base()
    {
        // This key is reported on destroy until SetWindowDef replaces it.
        m_windowDef = WindowDef.None.ToString();
    }

    public void SetWindowDef(string def)
    {
        m_windowDef = def;
    }

    public void SetDestoryEvent(Action<string, PopUIBase> onDestory)
    {
        m_onDestoryEvent = onDestory;
    }

    protected override void Start()
    {
        base.Start();
        transform.ExAddMisCom<UIPanel>();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
    }
    
    /// <summary>
    /// 开启弹窗
    /// </summary>
    /// <param name="param"></param>
    public override void Open(object[] param)
    {
        base.Open(param);
        transform.ExSetAllActive(true);
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
    }
    /// <summary>
    /// 弹窗关闭
    /// </summary>
    public override void Close()
    {
        base.Close();
        
        gameObject.SetActive(false);
        PlayOpenMusic(false);
        // 关闭回调
        if (onCloseEvent != null)
        {
            onCloseEvent();
            // Cleared after it fires, so each registered callback runs at most once and must be
            // set again before the next Close.
            onCloseEvent = null;
        }
    }
    
    /// <summary>
    /// 回收UI界面，销毁
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 立刻开启界面弹窗
    /// </summary>
    /// <param name="param"></param>
    protected void OpenDirect(object param)
    {
        // A parameter that is not an object[] reaches Open as null.
        Open(param as object[]);
    }

    /// <summary>
    /// 有点击反馈的开启界面
    /// </summary>
    /// <param name="param"></param>
    protected void OpenNormal(object param)
    {
        PlayOpenMusic(true);
        // The tween starts before Open, so the window grows from 0.65 scale while its content is
        // shown.
        PlayPopAnimation(transform);
        Open(param as object[]);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (m_onDestoryEvent != null)
        {
            m_onDestoryEvent(m_windowDef, this);
        }
    }

    /// <summary>
    /// 获取弹窗界面的顺序
    /// </summary>
    /// <returns></returns>
    public int GetDepth()
    {
        UIPanel panel = GetComponent<UIPanel>();
        // RequireComponent keeps a UIPanel on this object, so its depth can be read here.
        return panel.depth;
    }

    public virtual void PlayPopAnimation(Transform trans)
    {
        trans.localScale = new Vector3(0.65f, 0.65f, 1);
        // Scales from 0.65 to 1 over 0.25 seconds, and OutBack overshoots slightly past full size
        // before settling.
        trans.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);
    }

    public virtual void KillPopAnimation(Transform trans)
    {
        if (DOTween.IsTweening(trans))
        {
            // Passing true completes the tween, so the target snaps to its end scale instead of
            // stopping partway.
            DOTween.Kill(trans, true);
        }
    }

    /// <summary>
    /// 播放弹窗打开关闭音乐
    /// </summary>
    /// <param name="bOpen"></param>
    protected virtual void PlayOpenMusic(bool bOpen)
    {
        if (bOpen)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("open_pop_windows");
        }
        else
        {
            // The close sound plays each time Close runs, even when the window was opened with
            // OpenDirect.
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("close_pop_windows");
        }
    }
}
