/// <summary>
/// Walks the player through five outdoor-scene entry points (plant button, sprite door, mail,
/// lottery, ads root), then shows a note window whose closing ends the guide and reports it
/// finished. It is offered only in an OutdoorScene while GuideModel.CheckCanGuide returns false for
/// GuideToTravel.
/// </summary>
class GuideAllEntry : GuideBase
{
    public GuideAllEntry() : base()
    {
        m_type = GuideType.GuideAllEntry;
        m_guideUITabName = "guide_all_entry";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide()) { return false; }
        SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        if (curScene is OutdoorScene && !GuideModel.CheckCanGuide(GuideType.GuideToTravel))
        {
            return true;
        }

        return false;
    }

    public override void Start()
    {
        // In any other scene it aborts by resetting the manager's current guide, and base.Start is
        // never reached.
        if (!(GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() is OutdoorScene))
        {
            GlobalMonoSingleton<GuideManager>.Instance.ResetCurGuide();
            return;
        }
        base.Start();
        NextStep();
    }

    public override void NextStep()
    {
        base.NextStep();
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        // Steps 1 to 5 each focus one scene element; any other curStep value takes the finishing
        // branch.
        if (this.curStep == 1)
        {
            scene.FocusPlantBtn();
            // Each focus step passes null to OpenGuideStep rather than a target transform.
            OpenGuideStep(null);
        }
        else if (this.curStep == 2)
        {
            scene.FocusSpriteDoor();
            OpenGuideStep(null);
        }
        else if(this.curStep == 3)
        {
            scene.FocusMail();
            OpenGuideStep(null);
        }
        else if(this.curStep == 4)
        {
            scene.FocusLottery();
            OpenGuideStep(null);
        }
        else if(this.curStep == 5)
        {
            scene.FocusAdsRoot();
            OpenGuideStep(null);
        }
        else
        {
            GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.GuideUI);

            PopUIBase ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GuideNoteUI);
            // Finishing waits for the note window to close; End runs before GuideFinishReq is
            // sent.
            ui.onCloseEvent += () =>
            {
                End();
                GuideModel.GuideFinishReq(m_type);
            };
            
        }
    }
}
