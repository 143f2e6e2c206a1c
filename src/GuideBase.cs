/*
 * Base class for step-by-step tutorials. CanGuide decides whether a guide may start, Start resets
 * the step counter and closes windows, and NextStep advances it. OpenGuideStep shows the GuideUI
 * sub-tab whose index equals curStep, under the root tab named by m_guideUITabName.
 */
using UnityEngine;

public class GuideBase
{
    protected GuideType   m_type;

    protected string m_guideUITabName;
    
    int m_curStep;
    public int curStep
    {
        get
        {
            return m_curStep;
        }
        set
        {
            m_curStep = value;
        }
    }

    public GuideType GetGuideType()
    {
        return m_type;
    }
    
    public GuideBase()
    {
        m_type = GuideType.None;
    }

    public virtual bool CanGuide()
    {
        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();

        // A guide is blocked by any open window, by an unfinished outdoor-scene event, by a
        // pending timeline event, or by another guide already running.
        if (GlobalMonoSingleton<WindowManager>.Instance.IsLeastOneWindowOpen() || (scene is OutdoorScene && (scene as OutdoorScene).doEventOver == false) || Singleton<TimeLineEvent>.Instance.HaveEvent())
        {
            return false;
        }
        if(GlobalMonoSingleton<GuideManager>.Instance.IsGuiding())
        {
            return false;
        }

        return true;
    }
    public virtual void Start()
    {
        // Subclasses call this first and then NextStep, so the first tab shown is step 1.
        curStep = 0;

        GlobalMonoSingleton<WindowManager>.Instance.CloseAllWindow();
    }

    public virtual void NextStep()
    {
        curStep++;
    }

    public virtual void End()
    {
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.GuideUI);

        GlobalMonoSingleton<GuideManager>.Instance.EndCurGuide();
    }

    protected void LoadScene(SceneType type, System.Action onComplete = null)
    {
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.GuideUI);

       GlobalMonoSingleton<SceneManager>.Instance.LoadScene(type, onComplete);
    }

    protected virtual Transform OpenGuideStep(UnityEngine.Transform target = null)
    {
        var guideUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
        var tab = guideUI.SetRootTab(m_guideUITabName);
        var stepTab  = tab.ExSetTab(curStep);
        // Each step tab's label is filled with the role's name.
        stepTab.ExSetLocalLabelParam(RoleModel.GetName());

        if(target != null)
        {
            var clonePointTran = stepTab.ExChild("point_at_root");
            var guideBg = stepTab.ExChild("big_bg").ExComponet<GuideBg>();

            var animHand = clonePointTran.ExAddMisCom<PointAtTran>();

            // The window's scale is forced to one while the hand points at the target and the
            // background is clipped, then restored.
            var scale = guideUI.transform.localScale;
            guideUI.transform.localScale = Vector3.one;

            animHand.DoPointAt(target);
            var bgComp = clonePointTran.ExComponet<GuideBg>();
            if(bgComp != null)
            {
                bgComp.BgClip();
            }

            guideUI.transform.localScale = scale;
        }
        return stepTab;
    }

    protected virtual void SetScale(Transform tab, Vector2 scale)
    {
        // Scale (1,1) leaves the button unchanged. Otherwise its size is multiplied and truncated,
        // e.g. 200×80 with (1.5, 1) becomes 300×80.
        if (scale != Vector2.one)
        {
            var selectBtn = tab.ExChild("select_btn").ExComponet<UIWidget>();
            selectBtn.width = (int)(selectBtn.localSize.x * scale.x);
            selectBtn.height = (int)(selectBtn.localSize.y * scale.y);
        }
    }
}
