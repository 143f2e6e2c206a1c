/*
 * Guides the player from the outdoor scene into the shop and through one purchase. CanGuide
 * requires the outdoor scene and CurrencyModel.CanBuy(10). NextStep acts on curStep after
 * base.NextStep: step 1 focuses the shop outdoors, step 2 loads ShopScene, and step 3 buys the
 * first goods and reports completion. Other step values do nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using XLua;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class GuideShop : GuideBase
{
    public GuideShop()
    {
        m_type = GuideType.GuideShop;
        m_guideUITabName = "guide_shop";
    }

    public override bool CanGuide()
    {
        if (!base.CanGuide())
        {
            return false;
        }

        SceneBase scene = SceneManager.Instance.GetCurScene();
        if (scene is OutdoorScene && CurrencyModel.CanBuy(10))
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
            OutdoorScene scene = SceneManager.Instance.GetCurScene<OutdoorScene>();
            // If the current scene isn't OutdoorScene, that scene is loaded first, and the same
            // focus and guide step run in the load callback.
            if (scene != null)
            {
                GlobalCoroutine.Instance.PlayCoroutine(FocusShop());

                // OpenGuideStep(null) runs now, while FocusShop moves to the shop only at the end
                // of the frame.
                OpenGuideStep(null);
            }
            else
            {
                LoadScene(SceneType.OutdoorScene, () =>
                {
                    GlobalCoroutine.Instance.PlayCoroutine(FocusShop());

                    OpenGuideStep(null);
                });
            }

        }
        else if (curStep == 2)
        {
            LoadScene(SceneType.ShopScene, () =>
           {
               ShopScene shopScene = SceneManager.Instance.GetCurScene<ShopScene>();
               if (shopScene != null)
               {
               }

               OpenGuideStep(null);
           });

        }
        else if (curStep == 3)
        {
            // Buys the goods at index 0 for the player before the finish request is sent with 0.
            ShopModel.BuyGoodsByIndex(0);

            GuideModel.GuideFinishReq(m_type, 0);
            End();
        }
    }

    private IEnumerator FocusShop()
    {
        yield return new WaitForEndOfFrame();

        OutdoorScene outdoorScene = SceneManager.Instance.GetCurScene<OutdoorScene>();
        outdoorScene.FocusShop();
    }
}
