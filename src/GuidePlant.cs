/*
 * Guides the player to the planting feature from the outdoor scene. CanGuide passes only outdoors
 * while GuideModel says GuideToTravel can't be guided. On passing, it already calls ExitPlant, so
 * the guide starts outside planting mode. Each NextStep acts on curStep after base.NextStep, in
 * this order: the menu, the plant entry in the menu, the plant spot, and the GetIlluBtn button. It
 * ends with a prompt and a finish request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using XLua;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class GuidePlant : GuideBase
{
    public GuidePlant()
    {
        m_type = GuideType.GuidePlant;
        m_guideUITabName = "guide_plant";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        SceneBase scene = SceneManager.Instance.GetCurScene();
        if (scene is OutdoorScene && !GuideModel.CheckCanGuide(GuideType.GuideToTravel))
        {
            OutdoorScene outdoorScene = scene as OutdoorScene;
            outdoorScene.ExitPlant();
            return true;
        }

        return false;
    }

    public override void Start()
    {
        base.Start();
        NextStep();
    }

    public override void NextStep()
    {
        base.NextStep();

        if (curStep == 1)
        {
            Transform guideTab = Singleton<CMUIManager>.Instance.Find<MenuUICM>().transform;
            OpenGuideStep(guideTab);
        }
        else if (curStep == 2)
        {
            MenuUICM menuUI = Singleton<CMUIManager>.Instance.Find<MenuUICM>();
            // Sets the menu open before the plant node is highlighted, so the node being
            // highlighted sits in the opened menu.
            menuUI.SetMenuOpenImi(true);
            OpenGuideStep(menuUI.GetPlantNode());
        }
        else if (curStep == 3)
        {
            OutdoorScene outdoorScene = SceneManager.Instance.GetCurScene<OutdoorScene>();
            // EnterPlant runs before the focus and the transform lookup, reversing the ExitPlant
            // done in CanGuide.
            outdoorScene.EnterPlant();
            outdoorScene.FocusToPlantIm();
            Transform plantTran = outdoorScene.GetPlantTran();
            OpenGuideStep(plantTran);
        }
        else if (curStep == 4)
        {
            Transform illuButton = SceneManager.Instance.GetCurScene<OutdoorScene>().GetIlluBtn();
            OpenGuideStep(illuButton);
        }
        else
        {
            WindowManager.Instance.OpenWindow<PromptUI>().Refresh(PromptType.PlantPrompt);

            GuideModel.GuideFinishReq(m_type, 0);
            End();
        }
    }
    /// <summary>
    /// Waits timescale seconds, then highlights the menu's plant node when step is 2; any other
    /// step passes null to OpenGuideStep.
    /// </summary>
    private IEnumerator Wait(float timescale,int step)
    {
        yield return new WaitForSeconds(timescale);

        Transform  guideTab = null;
        if(step == 2)
           guideTab = Singleton<CMUIManager>.Instance.Find<MenuUICM>().GetPlantNode();

        OpenGuideStep(guideTab);
    }
}
