/*
 * Points the player at the outdoor scene's flower area when OutdoorModel.CanHaveFlower allows it,
 * in one step, then reports the guide finished and ends it.
 */
using UnityEngine;

public class GuideHaveFlower : GuideBase
{
    public GuideHaveFlower() : base()
    {
        m_type = GuideType.GuideHaveFlower;
        m_guideUITabName = "guide_have_flower";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide()) { return false; }

        SceneBase curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        if (curScene is OutdoorScene && OutdoorModel.CanHaveFlower())
        {
            return true;
        }

        return false;
    }

    public override void Start()
    {
        // Start does not recheck the scene, so step 1's GetCurScene<OutdoorScene> depends on
        // CanGuide having seen an OutdoorScene.
        base.Start();
        NextStep();
    }

    public override void NextStep()
    {
        base.NextStep();
        if (this.curStep == 1)
        {
            OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();      
            scene.FocusFlowerIm();
            Transform flower_root = scene.GetFlowerRoot();

            Transform guide_tran = OpenGuideStep(flower_root);
            // The highlight that OpenGuideStep returns is scaled to the scene's scale.
            SetScale(guide_tran, scene.GetScale());
        }
        else
        {
            GuideModel.GuideFinishReq(m_type);
            End();
        }
    }
}
