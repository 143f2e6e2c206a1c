/*
 * A popup that offers the player another rewarded video. The next-video button either reports that
 * the watch limit is reached or starts an ad through AdsModel. The popup closes in both cases.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CSProto;[XLua.Hotfix]
public class ADSExchangeFailUI:PopUIBase
{
    #region Override Functions
    public override void Init()
    {
        base.Init();
        string[] strArray = {};
        ParserNeedTrans(strArray);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    #endregion

    #region Internal Functions
    IEnumerator OnClick_nextVideo_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The limit is checked first, so no ad is requested once the count is used up; the limit
        // message is shown instead.
        if(AdsModel.IsAdsWatchCountLimit())
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(461),null,null);//今日次数已满。
        }
        else
        {
            AdsModel.DoPlayAds(AdsCallback);
        }
        // Close runs after both branches, so a failed ad is reported by MessageBoxHelper from
        // AdsCallback rather than on this popup.
        Close();
       Debug.Log("Event : OnClick_nextVideo_btn");
		yield break;
    }

    void AdsCallback(AdsRlt rlt)
    {
        // Only non-success results are handled; a successful result triggers nothing in this
        // class.
        if (rlt != AdsRlt.Succ)
        {
            MessageBoxHelper.HandeAdsCallback(rlt);
        }
    }
    #endregion

    IEnumerator OnClick_close_btn(Hashtable param)
    { 
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            Close();
            Debug.Log("Event : OnClick_close_btn"); 
		yield break;
    }
}
