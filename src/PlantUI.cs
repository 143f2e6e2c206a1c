/*
 * Shows the outdoor plant popup with the current seed count, letting the player plant a seed on
 * the plant spot the outdoor scene has selected. Open disables the confirm button while no seeds
 * remain. Confirming sends the plant request and closes, and Close clears the scene's plant
 * highlight.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// 户外植物
/// </summary>
public class PlantUI : PopUIBase
{
    
	public override void Init()
    {
        base.Init();
    }
	
	public override void UnInit()
	{
		base.UnInit();
	}


    public override void Open(object[] param)
    {
        base.Open(param);

        int plantNum = PlantModel.GetSeedNum();

        transform.ExChild("seed_icon", true).ExSetIconLimit(100);
        transform.ExChild("num_lb", true).ExSetLabel(plantNum.ToString());

        //植物数量为0时，不可种植播撒
        transform.ExChild("ok_btn", true).ExChild("mask", true).gameObject.SetActive(false);
        // The mask and handler are reset before the check, so a reopened popup enables the button
        // again once seeds are available.
        transform.ExChild("ok_btn", true).GetComponent<OnEventHandle>().enabled = true;
        if (plantNum <= 0)
        {
            transform.ExChild("ok_btn", true).ExChild("mask", true).gameObject.SetActive(true);
            transform.ExChild("ok_btn", true).GetComponent<OnEventHandle>().enabled = false;
        }
    }

    public override void Close()
    {
        base.Close();

        // The highlight is cleared only when the current scene is an OutdoorScene.
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        if (scene != null)
        {
            scene.HideCurPlantHighLight();
        }
    }

    IEnumerator OnClick_ok_btn()
    {
        // Seed count is read again at click time instead of reusing the value from Open.
        int plantNum = PlantModel.GetSeedNum();

        if (plantNum > 0)        //是否还有植物
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/plant_put");

            SceneBase sceneBase = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();

            OutdoorScene scene = sceneBase as OutdoorScene;
            // The current scene must be an OutdoorScene, since the as-cast otherwise gives null,
            // and the name of its curPlant must parse as an integer id.
            int id = int.Parse(scene.curPlant.name);
            OutdoorModel.SendPlantSeed(id);

            Close();
        }
        yield break;
    }

    IEnumerator OnClick_cancel_btn()
    {
        Close();
        yield break;
    }

      /// <summary>
      /// Tapping the background closes the popup the same way as cancel.
      /// </summary>
      IEnumerator OnClick_big_bg()
    {
        Close();
        yield break;
    }

}
