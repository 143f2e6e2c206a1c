/*
 * Guides the player through hatching an egg in IncubatorScene. It is offered only there, and only
 * while GuideModel says GuideToTravel can't be guided. NextStep acts on curStep after
 * base.NextStep. It places an egg, selects the first egg in the package and tops up the
 * incubator's count. It then walks the highlight over the count, progress bar, level-up and
 * hammer, and grants item 202. Finally it picks hammer 2, calls HammerClickSingle, and reports
 * completion with the egg's gid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using XLua;
using UnityEngine.EventSystems;

public class GuideSpriteEgg : GuideBase
{
    /// <summary>
    /// Set at step 3 from the first egg in the package and sent with the finish request; stays 0 if
    /// step 3 never ran.
    /// </summary>
    int gid;
    public GuideSpriteEgg()
    {
        m_type = GuideType.GuideSpriteEgg;
        m_guideUITabName = "guide_sprite_egg";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        SceneBase scene = SceneManager.Instance.GetCurScene();
        if (scene is IncubatorScene && !GuideModel.CheckCanGuide(GuideType.GuideToTravel))
        {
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
            OpenGuideStep(null);
        }
        else if (curStep == 2)
        {
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene<IncubatorScene>();
            incubatorScene.PutEggSingle();

            OpenGuideStep(null);
        }
        else if(curStep == 3)
        {
            // Requires at least one sprite egg in the package list, since indexing 0 throws on an
            // empty list.
            gid = PackageModel.GetSpriteEggList()[0].gid;

            // PackageUI is fetched, not opened, so it must already be open at this step.
            PackageUI packageUI = WindowManager.Instance.GetWindow<PackageUI>(WindowDef.PackageUI);
            packageUI.SelectItem(0);

            // When incubator 0 exists, its lastCount is set to 100000, and the scene's egg count
            // is then refreshed so the highlighted count shows the new value.
            IncubatorItem incubatorItem = IncubatorModel.GetIncubator(0);
            if (incubatorItem != null)
            {
                incubatorItem.lastCount = 100000;
            }

            IncubatorScene incoScene = SceneManager.Instance.GetCurScene() as IncubatorScene;
            if(incoScene != null)
                incoScene.RefreshEggCount();

            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene<IncubatorScene>();
            OpenGuideStep(incubatorScene.GetEggCountTran());
        }
        else if (curStep == 4)
        {
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene<IncubatorScene>();
            OpenGuideStep(incubatorScene.GetProgressBar());
        }
        else if (curStep == 5)
        {

            OpenGuideStep(null);
        }
        else if (curStep == 6)
        {
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene<IncubatorScene>();
            OpenGuideStep(incubatorScene.GetEggCountTran());
        }
        else if (curStep == 7)
        {
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene() as IncubatorScene;

            OpenGuideStep(incubatorScene.GetLvUpTran());
        }
        else if (curStep == 8)
        {
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);

            ItemModel.AddItem(202, 1);
        }
        else if (curStep == 9)
        {
            IncubatorScene incubatorScene =  SceneManager.Instance.GetCurScene() as IncubatorScene;
            OpenGuideStep(incubatorScene.GetHammerTran());
        }
        else if (curStep == 10)
        {
            GlobalCoroutine.Instance.StartCoroutine(WaitForForcus());
        }
        else if (curStep == 11)
        {
            // Closes the hammer picker opened in step 10 and selects hammer 2 in the scene
            // directly, then shows this step's guide tab.
            WindowManager.Instance.CloseWindow(WindowDef.HammerSelectUI);
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene() as IncubatorScene;
            incubatorScene.SelectHammer(2);
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else
        {
            // Final step, reached by any curStep outside 1–11: calls HammerClickSingle, closes
            // GuideUI, and reports completion with gid.
            IncubatorScene incubatorScene = SceneManager.Instance.GetCurScene<IncubatorScene>();
            incubatorScene.HammerClickSingle();

            WindowManager.Instance.CloseWindow(WindowDef.GuideUI);
            GuideModel.GuideFinishReq(m_type, gid);
            End();
        }
    }

    private IEnumerator WaitForForcus()
    {
        HammerSelectUI hammerSelectUI = WindowManager.Instance.OpenWindow<HammerSelectUI>(WindowDef.HammerSelectUI);

        // Waits 0.2 seconds after opening HammerSelectUI before its hammer transform is looked up
        // and highlighted.
        yield return new WaitForSeconds(0.2f);

        OpenGuideStep(hammerSelectUI.GetMFHammerTran());
    }
}
