/*
 * Guides the player through a lottery draw. CanGuide allows it only in the outdoor scene when
 * LotteryModel.CanDoLottery holds. Start runs the first step, and each NextStep call acts on
 * curStep as set by base.NextStep. The steps move from a guide tab, to the outdoor lottery spot,
 * into LotteryScene, and on to the draw itself.
 */
using UnityEngine;
using DG.Tweening;
using XLua;
using UnityEngine.EventSystems;



public class GuideLottery : GuideBase
{
    public GuideLottery()
    {
        m_type = GuideType.GuideLottery;
        m_guideUITabName = "guide_lottery";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        SceneBase scene = SceneManager.Instance.GetCurScene();
        if (scene is OutdoorScene && LotteryModel.CanDoLottery())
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
            GuideUI guideUI = WindowManager.Instance.OpenWindow<GuideUI>(WindowDef.GuideUI);
            Transform tabRoot = guideUI.SetRootTab(m_guideUITabName);
            Transform tab = tabRoot.ExSetTab(curStep);
        }
        else if (curStep == 2)
        {
            OutdoorScene outdoorScene = SceneManager.Instance.GetCurScene<OutdoorScene>();
            outdoorScene.FocusLotteryIm();
            Transform lotteryTran = outdoorScene.GetLotteryTran();
            OpenGuideStep(lotteryTran);
        }
        else if (curStep == 3)
        {
            // The prize detail belongs to LotteryScene, so it is looked up and highlighted only in
            // the load callback, once that scene is current.
            LoadScene(SceneType.LotteryScene, () =>
            {
                LotteryScene lotteryScene = SceneManager.Instance.GetCurScene<LotteryScene>();
                Transform prizeDetailTran = lotteryScene.GetPrizeDetailTran();
                OpenGuideStep(prizeDetailTran);
            });

        }
        else if (curStep == 4)
        {
            // Relies on the LotteryScene loaded in step 3 being the current scene.
            LotteryScene lotteryScene = SceneManager.Instance.GetCurScene<LotteryScene>();
            Transform doLotteryTran = lotteryScene.GetDoLotteryTran();
            OpenGuideStep(doLotteryTran);
        }
        else
        {
            // Any curStep other than 1–4 lands here: the draw is triggered for the player,
            // completion is reported with 0, and the guide ends.
            LotteryScene lotteryScene = SceneManager.Instance.GetCurScene<LotteryScene>();
            lotteryScene.DoLotteryBtn();

            GuideModel.GuideFinishReq(m_type, 0);
            End();
        }
    }
}
