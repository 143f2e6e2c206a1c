/*
 * Walks the player through sending the role travelling. Each NextStep call advances curStep and
 * performs that step's action before showing its tab. The steps focus home outdoors, load the
 * indoor scene, open the luggage desk and pack food, close the desk, and set the role to Travel.
 * The guide then reports completion, and the step after that returns to the outdoor scene and
 * ends.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;

public class GuideToTravel : GuideBase
{
    public GuideToTravel()
    {
        m_type = GuideType.GuideToTravel;
        m_guideUITabName = "guide_to_travel";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();

        // Only offered in the outdoor scene, and only once GuideModel reports that the shop guide
        // can no longer run.
        if (scene is OutdoorScene && GuideModel.CheckCanGuide(GuideType.GuideShop) == false)
        {
            return true;
        }
        else
        {
            return false;
        }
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
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(FocusHome());

            OpenGuideStep();
        }
        else if (curStep == 2)
        {
            // The tab is opened in the load callback so it appears in the newly loaded indoor
            // scene.
            LoadScene(SceneType.IndoorScene, () =>
            {
                OpenGuideStep();
            });
        }
        else if (curStep == 3)
        {
            var tab = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<LuggageDeskUI>(WindowDef.LuggageDeskUI);
            tab.SetTab(LuggageDeskTabType.Luggage, false);
          

            OpenGuideStep();
        }
        else if (curStep == 4)
        {
            // Uses GetWindow rather than OpenWindow, so this step relies on the luggage desk
            // opened in step 3 still being open.
            var tab = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<LuggageDeskUI>(WindowDef.LuggageDeskUI);
            tab.OnLuggageFood();

            OpenGuideStep();
        }
        else if (curStep == 5)
        {
     
            var tab = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<PackageUI>(WindowDef.PackageUI);
            tab.SetTab(PackageTabType.Food, true, true);

            // The pack is moved into the luggage through the model before the luggage view is
            // refreshed, so the refresh shows the food.
            GuideModel.PutPackToLuggage();
            tab.Close();

            var tab2 = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<LuggageDeskUI>(WindowDef.LuggageDeskUI);
            tab2.RefreshLuggage();
            
            OpenGuideStep();
        }
        else if (curStep == 6)
        {
            GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.LuggageDeskUI);

            OpenGuideStep();
        }
        else if (curStep == 7)
        {
           
            Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.Travel;
            Singleton<TimeLineEvent>.Instance.EvtRoleToTravle();

            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as IndoorScene;
            if(scene != null)
            {
                scene.Refresh();
            }

            // Completion is reported at step 7, before the final tab is dismissed.
            GuideModel.GuideFinishReq(m_type);
            
            OpenGuideStep();
        }
        else
        {
            // Any step past 7 reloads the outdoor scene and ends the guide.
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);

            End();
        }

    }

    IEnumerator FocusHome()
    {
        // The focus is deferred to the end of the frame rather than run immediately inside
        // NextStep.
        yield return new WaitForEndOfFrame();

        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();

        scene.FocusHome();
    }
}
