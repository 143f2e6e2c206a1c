/*
 * Guides the player through the sprite package in SpriteCompoundScene and then on to the
 * incubator. Start subscribes GetSpritePackageDataOver to OnGetSpritePackageInfo before sending
 * the info request. A successful reply triggers the first NextStep, while a failed one
 * unsubscribes and resets the current guide. The steps show guide tabs, open the package to
 * highlight its first sprite, and report completion at step 4. They finish by moving to the
 * incubator room and loading IncubatorScene, where the handler is removed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XLua;
using DG.Tweening;

public class GuideSpCompound : GuideBase
{
    public GuideSpCompound()
    {
        m_type = GuideType.GuideSpCompound;
        m_guideUITabName = "guide_spcompound";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        SceneBase scene = SceneManager.Instance.GetCurScene();
        if (scene is SpriteCompoundScene)
        {
            return true;
        }

        return false;
    }

    public override void Start()
    {
        base.Start();
        // Subscribing before the request means the reply can't arrive with no handler attached.
        SpriteCompoundModel.OnGetSpritePackageInfo += GetSpritePackageDataOver;
        SpriteCompoundModel.GetSpritePackageInfoReq();
    }

    /// <summary>
    /// Stays subscribed after a success, so each later successful OnGetSpritePackageInfo also calls
    /// NextStep until the last step removes the handler.
    /// </summary>
    public void GetSpritePackageDataOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            NextStep();
        }
        else
        {
            SpriteCompoundModel.OnGetSpritePackageInfo -= GetSpritePackageDataOver;
            GuideManager.Instance.ResetCurGuide();
            return;
        }
    }

    public override void NextStep()
    {
        base.NextStep();

        if (curStep == 1)
        {
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else if (curStep == 2)
        {
            Transform closeBtn = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().GetOpenCloseBtn();
            OpenGuideStep(closeBtn);
        }
        else if (curStep == 3)
        {
            // The coroutine has no wait before its yield break, so StartCoroutine runs its whole
            // body right away.
            GlobalCoroutine.Instance.StartCoroutine(WaitForcusFirstSp());
        }
        else if (curStep == 4)
        {
            Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().ShowFirstSp();
            Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().SetPackageOpen(false);

            // Completion is reported at step 4, ahead of the remaining tabs and the move to the
            // incubator.
            GuideModel.GuideFinishReq(m_type, 0);
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else if (curStep == 5)
        {
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else if (curStep == 6)
        {
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else if (curStep == 7)
        {
            GlobalCoroutine.Instance.StartCoroutine(WaitForcusIncubator());
        }
        else
        {
            // Any curStep above 7 or below 1 lands here: IncubatorScene is loaded, the guide ends,
            // and the info handler is removed.
            LoadScene(SceneType.IncubatorScene);
            End();

            SpriteCompoundModel.OnGetSpritePackageInfo -= GetSpritePackageDataOver;
        }
    }

    private IEnumerator WaitForcusFirstSp()
    {
        SpritePackageUICM spPackageUI = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
        spPackageUI.SetPackageOpenImi(true);

        OpenGuideStep(spPackageUI.GetFirstSprite());
        yield break;
    }

    private IEnumerator WaitForcusIncubator()
    {
        SpriteCompoundScene spComScene = SceneManager.Instance.GetCurScene<SpriteCompoundScene>();
        // Moves to the incubator room before the room transform is read for the highlight.
        spComScene.MoveToIncubatorRoomImi();
        OpenGuideStep(spComScene.GetIncubatorRoomTran());
        yield break;
    }
}
