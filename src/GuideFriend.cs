/*
 * Guides the player from the outdoor scene's menu to a friend's detail page. CanGuide needs an
 * OutdoorScene, CheckCanGuide false for GuideToTravel and a MenuUICM present; Start repeats the
 * scene check and otherwise resets the manager's current guide. NextStep targets the menu, its
 * friend node and then three spots on FriendPlotUI; any later step loads FriendDetailScene on page
 * 4 and ends the guide. Two coroutines offer delayed or wait-until-shown ways to open a step.
 */
using System.Collections;
using UnityEngine;

public class GuideFriend : GuideBase
{
    public GuideFriend() : base()
    {
        m_type = GuideType.GuideFriend;
        m_guideUITabName = "guide_friend";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide()) { return false; }

        SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        if (curScene is OutdoorScene && !GuideModel.CheckCanGuide(GuideType.GuideToTravel))
        {
            // Returns false when MenuUICM isn't found, because steps 1 and 2 use it without a null
            // check.
            MenuUICM ui = Singleton<CMUIManager>.Instance.Find<MenuUICM>();
            if(ui == null)
            {
                return false;
            }

            return true;
        }

        return false;
    }

    public override void Start()
    {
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
        if(this.curStep == 1)
        {
            OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
            if (scene != null)
            {
                // Plant mode is left only when the current scene is an OutdoorScene; the menu
                // lookup below runs either way.
                scene.ExitPlant();
            }
            Transform tran = Singleton<CMUIManager>.Instance.Find<MenuUICM>().transform;
            OpenGuideStep(tran);
        }
        else if (this.curStep == 2)
        {
            MenuUICM m_friendui = Singleton<CMUIManager>.Instance.Find<MenuUICM>();
            m_friendui.SetMenuOpenImi(true);
            OpenGuideStep(m_friendui.GetFriendNode());
        }
        else if(this.curStep == 3)
        {
            // Step 3 opens FriendPlotUI itself; steps 4 and 5 fetch it with GetWindow, so it must
            // still be open.
            FriendPlotUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAdv(WindowDef.FriendPlotUI,false) as FriendPlotUI;
            OpenGuideStep(ui.ATProgressLb.transform);
        }
        else if(this.curStep == 4)
        {
            FriendPlotUI ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<FriendPlotUI>();
            Transform tran = ui.GetDefaultTran();
            OpenGuideStep(tran);
        }
        else if(this.curStep == 5)
        {
            FriendPlotUI ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<FriendPlotUI>();
            Transform tran = ui.GetAtaiTran();
            OpenGuideStep(tran);
        }
        else
        {
            // The scene load takes a callback, but End and GuideFinishReq run right after the
            // request, without waiting for the load.
            LoadScene(SceneType.FriendDetailScene, ()=> 
            {
                FriendDetailScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendDetailScene>();
                scene.SetCurPage(4);
            });
            End();
            GuideModel.GuideFinishReq(m_type);
        }
    }

    IEnumerator Wait(float timescale,int step)
    {
        yield return new WaitForSeconds(timescale);
        Transform tran = null;
        // Only step 2 gets a target (the friend node); any other step opens with a null target.
        if (step == 2)
        {
            tran = Singleton<CMUIManager>.Instance.Find<MenuUICM>().GetFriendNode();
        }

        OpenGuideStep(tran);
    }

    IEnumerator WaitForOpenWindow()
    {
        FriendPlotUI ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<FriendPlotUI>();
        // Polls every 0.1 s until the window's scale reaches Vector3.one, then targets the
        // progress label.
        while (ui.transform.localScale != Vector3.one)
        {
            yield return new WaitForSeconds(.1f);
        }

        Transform tran = ui.ATProgressLb.transform;
        OpenGuideStep(tran);
    }
}
