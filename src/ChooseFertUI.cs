/*
 * Shows a popup with three fertilizer slots, each with a count and an added-time label. Open
 * subscribes to two OutdoorModel result events, asks for the current fertilizer counts and draws
 * the cached counts at once. A successful count or fertilize reply redraws the slots, and Close
 * removes both handlers. Clicking a slot fertilizes the outdoor scene's selected plant with that
 * slot's item id. If the plant is already mature, the click shows a notice and hides the scene's
 * fertilize UI instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ChooseFertUI
/// </summary>
public class ChooseFertUI : PopUIBase
{

    /// <summary>
    /// Slot roots, found by name in Init; Refresh and the click handlers expect Init to have filled
    /// them before Open.
    /// </summary>
    private Transform fert1Tran;
    private Transform fert2Tran;
    private Transform fert3Tran;
    #region Mono

    public ChooseFertUI()
    {
    }

    #endregion

    #region UI override

    public override void Init()
    {
        base.Init();

        // These names go to ParserNeedTrans before GetNode looks up the same three names below.
        string[] needTransName =
        {
            "fert_1", "fert_2", "fert_3",
        };
        ParserNeedTrans(needTransName);

        fert1Tran = (Transform) GetNode("fert_1");
        fert2Tran = (Transform) GetNode("fert_2");
        fert3Tran = (Transform) GetNode("fert_3");
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        PlayOpenMusic(true);

        // Handlers are added before the request so its reply is caught; each Open needs a matching
        // Close, or a second subscription would make every reply refresh twice.
        OutdoorModel.OnGetGoodsCountOver += GetManureCountOver;
        OutdoorModel.OnFertPlantOver += GetFertPlantOver;

        // Refresh below draws whatever counts PlayerData already holds; GetManureCountOver redraws
        // once the request succeeds.
        OutdoorModel.GetManureCountReq();


        Refresh();
    }


    public override void Close()
    {
        OutdoorModel.OnGetGoodsCountOver -= GetManureCountOver;
        OutdoorModel.OnFertPlantOver -= GetFertPlantOver;

        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {

        base.Refresh();

        // Slots 0, 1 and 2 of manureCount match fert_1, fert_2 and fert_3 and the item ids 150,
        // 151 and 152; a count of zero or less shows the mask and disables the BoxCollider2D so
        // the slot can't be clicked.
        int countIndex0 = PlayerData.Instance.plant.manureCount[0];
        fert1Tran.ExChild("count").ExLabel().text = countIndex0.ToString();
        if (countIndex0>0)
        {
            fert1Tran.ExChild("mask").ExSetActive(false);
            fert1Tran.ExComponet<BoxCollider2D>().enabled = true;
        }
        else
        {
            fert1Tran.ExChild("mask").ExSetActive(true);
            fert1Tran.ExComponet<BoxCollider2D>().enabled = false;
        }
        // Integer division truncates: an AddTime of 150 shows "2", and anything under 60 shows
        // "0"; the result fills the label's localized text parameter.
        int gwAddTime = GameConfig.Manune(1, 150).AddTime / 60;
        fert1Tran.ExChild("lb").ExSetLocalLabelParam(gwAddTime.ToString());

        int countIndex1 = PlayerData.Instance.plant.manureCount[1];
        fert2Tran.ExChild("count").ExLabel().text = countIndex1.ToString();
        if (countIndex1 > 0)
        {
            fert2Tran.ExChild("mask").ExSetActive(false);
            fert2Tran.ExComponet<BoxCollider2D>().enabled = true;
        }
        else
        {
            fert2Tran.ExChild("mask").ExSetActive(true);
            fert2Tran.ExComponet<BoxCollider2D>().enabled = false;
        }
        int tcAddTime = GameConfig.Manune(1, 151).AddTime / 60;
        fert2Tran.ExChild("lb").ExSetLocalLabelParam(tcAddTime.ToString());

        int countIndex2 = PlayerData.Instance.plant.manureCount[2];
        fert3Tran.ExChild("count").ExLabel().text = countIndex2.ToString();
        if (countIndex2 > 0)
        {
            fert3Tran.ExChild("mask").ExSetActive(false);
            fert3Tran.ExComponet<BoxCollider2D>().enabled = true;
        }
        else
        {
            fert3Tran.ExChild("mask").ExSetActive(true);
            fert3Tran.ExComponet<BoxCollider2D>().enabled = false;
        }
        int jrAddTime = GameConfig.Manune(1, 152).AddTime / 60;
        fert3Tran.ExChild("lb").ExSetLocalLabelParam(jrAddTime.ToString());
    }

    /// <summary>
    /// On failure only the error is logged, so the slots keep their earlier numbers.
    /// </summary>
    public void GetManureCountOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            Debug.Log(errorMsg);
        }
    }

    public void GetFertPlantOver(bool bSuc, string errorMsg, int index)
    {
        if (bSuc)
        {
            Refresh();
        }
        else
        {
            Debug.Log(errorMsg);
        }
    }

    #endregion

    #region btn call

    private IEnumerator OnClick_close_btn()
    {
        Close();
        yield break;
    }

    /// <summary>
    /// Refreshes the scene's plant state, then reads the selected plant's object name as its plant
    /// index. A mature plant gets a localized notice and has the fertilize UI and highlight hidden;
    /// any other status sends a fertilize request with item 150. The popup closes either way.
    /// </summary>
    private IEnumerator OnClick_fert_1()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("click");
        var outScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();

        outScene.RefreshPlant();
        // The plant object's name must be an integer string, or int.Parse throws.
        int index = int.Parse(outScene.curPlant.name);
        PlantItem plantItem = PlantModel.GetPlantItemByIndex(index);
        if (plantItem.status == PlantStatus.Mature)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000057));
            outScene.HideCollect_Fert();
            outScene.HideCurPlantHighLight();
            Close();
        }
        else
        {
            // Item id 150 matches the config entry whose AddTime labels this slot in Refresh.
            OutdoorModel.SendFertPlant(index, 150);
        }
        Close();
        yield break;
    }

    private IEnumerator OnClick_fert_2()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("click");

        var outScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();

        outScene.RefreshPlant();
        int index = int.Parse(outScene.curPlant.name);
        PlantItem plantItem = PlantModel.GetPlantItemByIndex(index);
        if (plantItem.status == PlantStatus.Mature)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000057));
            outScene.HideCollect_Fert();
            outScene.HideCurPlantHighLight();
            Close();
        }
        else
        {
            // Item id 151, the same id whose AddTime fert_2 shows.
            OutdoorModel.SendFertPlant(index, 151);
        }
        Close();
        yield break;
    }


    private IEnumerator OnClick_fert_3()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("click");
        var outScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();

        outScene.RefreshPlant();
        // With no outdoor scene or no selected plant, the coroutine ends without sending anything
        // or closing the popup.
        if (outScene == null || outScene.curPlant == null)
        {
            yield break;
        }

        int index = int.Parse(outScene.curPlant.name);
        PlantItem plantItem = PlantModel.GetPlantItemByIndex(index);
        if (plantItem.status == PlantStatus.Mature)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000057));
            outScene.HideCollect_Fert();
            outScene.HideCurPlantHighLight();
            Close();
        }
        else
        {
            // Item id 152, the same id whose AddTime fert_3 shows.
            OutdoorModel.SendFertPlant(index, 152);
        }
        Close();
    }

    #endregion
}
