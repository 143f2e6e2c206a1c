/*
 * Shows the player's ad-watching progress and the point cost of three gift levels, and lets them
 * watch an ad or open a gift lottery for a level. Open subscribes three AdsModel events, requests
 * ad data, and refreshes right away. The panel refreshes again when that data reply succeeds, when
 * an ad finishes, or when a gift exchange succeeds. Close removes the same handlers. Button
 * handlers either open GiftLottoUI set to level 1–3 or ask for confirmation before playing an ad,
 * whose result goes to AdsCallback.
 */
using System.Collections;
using System.Collections.Generic;

using DG.Tweening;
using UnityEngine;

using CSProto;


public class ADSUI :PopUIBase {

    int BonusPoint; 
    bool isFirstToday;
    public override void Init()
    {
        base.Init();

        var arams = new string[]{
        };
        ParserNeedTrans(arams);
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        // Handlers are attached before GetAdDataInfoReq so that a reply raised during or after the
        // request reaches OnGetAdDataInfoRet. Calling Open twice without Close would attach each
        // handler twice, and every event would then run it twice.
        AdsModel.OnFinishLookAdsRet += OnFinishLookAdsRet;
        AdsModel.OnExchangeAdGift += OnExchangeAdGift;
        AdsModel.OnGetAdDataInfoRet += OnGetAdDataInfoRet;
        AdsModel.GetAdDataInfoReq();

        Refresh();
    }

    public override void Close()
    {
        base.Close();
        // These removals must match the three additions in Open. Otherwise the model keeps calling
        // into a closed window.
        AdsModel.OnFinishLookAdsRet -= OnFinishLookAdsRet;
        AdsModel.OnExchangeAdGift -= OnExchangeAdGift;
        AdsModel.OnGetAdDataInfoRet -= OnGetAdDataInfoRet;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        RefreshAdsPoint();
        RefreshPointOfGift();
    }

    /// <summary>
    /// Fills each exchange button's "prise" label with that level's point cost from AdsModel. It
    /// also passes the daily ad limit as the parameter of the "explain" label.
    /// </summary>
    void RefreshPointOfGift()
    {
        UILabel priseLV1 = this.transform.ExChild("exchangeLV1_btn").ExChild("prise").GetComponent<UILabel>();
        int GiftPointLV1 = AdsModel.GetAdPointOfGiftLV1();
        priseLV1.text = GiftPointLV1.ToString();

        UILabel priseLV2 = this.transform.ExChild("exchangeLV2_btn").ExChild("prise").GetComponent<UILabel>();
        int GiftPointLV2 = AdsModel.GetAdPointOfGiftLV2();
        priseLV2.text = GiftPointLV2.ToString();

        UILabel priseLV3 = this.transform.ExChild("exchangeLV3_btn").ExChild("prise").GetComponent<UILabel>();
        int GiftPointLV3 = AdsModel.GetAdPointOfGiftLV3();
        priseLV3.text = GiftPointLV3.ToString();

        //說明文字
        int adMaxCount = AdsModel.GetDayAdsMaxCount();
        this.transform.ExChild("explain").ExSetLocalLabelParam( adMaxCount.ToString());
    }

    /// <summary>
    /// A successful reply redraws both progress and gift costs. A failure only logs the error
    /// through MessageBoxHelper.
    /// </summary>
    void OnGetAdDataInfoRet( bool succ, string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog( err);
        }
    }

    void RefreshAdsPoint()
    {
        int AdsPoint = AdsModel.GetAdsPoint();
        int cur = AdsModel.GetDayAdsCount();
        // max is a float, so cur / max is real division and the slider gets a fraction. For
        // example, 3 of 5 ads gives 0.6, where integer division would give 0. A max of 0 gives NaN
        // for 0/0 or Infinity for a positive cur.
        float max = AdsModel.GetDayAdsMaxCount();

        this.transform.ExChild("schedule").ExSetLocalLabelParam(AdsPoint.ToString());
        // The float max prints as its plain value, so 3 of 5 shows as "3/5".
        this.transform.ExChild("AdsPoint").GetComponent<UILabel>().text = cur + "/" + max;
        this.transform.ExChild("Slider").GetComponent<UISlider>().value = (cur / max);
    }

    /// <summary>
    /// On success only the progress part is redrawn, since watching an ad changes points and count
    /// but not gift costs. VideoNoticeUI then opens with the points gained.
    /// </summary>
    void OnFinishLookAdsRet(bool succ, string err, int GainPoint)
    {
        if (succ)
        {
            RefreshAdsPoint();
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<VideoNoticeUI>(WindowDef.VideoNoticeUI, null, GainPoint);
        }
        else
            MessageBoxHelper.HandleLog(err);
    }

    /// <summary>
    /// A successful exchange redraws everything and shows ADSGiftsUI with the received goods and
    /// ticket. A failure opens ADSExchangeFailUI with the false flag.
    /// </summary>
    void OnExchangeAdGift( bool succ, string err, List<Proto_GoodsItem> goods, int LeftAdPoint, int ticket)
    {
        //refresh page
        if (succ)
        {
            Refresh();
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow( WindowDef.ADSGiftsUI, goods, ticket);
        }
        else
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow( WindowDef.ADSExchangeFailUI, succ);
        }
    }


    /// <summary>
    /// Each exchange and gift button for a level opens GiftLottoUI the same way. It calls
    /// FromLVRefreshGift with the level, stores the level in lv, then calls Refresh so the window
    /// draws with that level set.
    /// </summary>
    IEnumerator OnClick_exchangeLV3_btn(Hashtable param)
    {
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 3);
        go.lv = 3;
        go.Refresh();
        Debug.Log("Event : OnClick_exchangeLV3_btn");
        yield break;
    }
    IEnumerator OnClick_exchangeLV2_btn(Hashtable param)
    {
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 2);
        go.lv = 2;
        go.Refresh();
        Debug.Log("Event : OnClick_exchangeLV2_btn");
        yield break;
    }
    IEnumerator OnClick_exchangeLV1_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 1);
        go.lv = 1;
        go.Refresh();
        Debug.Log("Event : OnClick_exchangeLV1_btn");
        yield break;
    }

    IEnumerator OnClick_giftLV3_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 3);
        go.lv = 3;
        go.Refresh();
        Debug.Log("Event : OnClick_giftLV3_btn");
        yield break;
    }
    IEnumerator OnClick_giftLV2_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 2);
        go.lv = 2;
        go.Refresh();
        Debug.Log("Event : OnClick_giftLV2_btn");
        yield break;
    }
    IEnumerator OnClick_giftLV1_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var go = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GiftLottoUI>(WindowDef.GiftLottoUI);
        go.FromLVRefreshGift( 1);
        go.lv = 1;
        go.Refresh();
        Debug.Log("Event : OnClick_giftLV1_btn");
        yield break;
    }

    /// <summary>
    /// Once the daily watch limit is reached, only message 461 is shown. Otherwise a confirm box
    /// appears, and the ad plays only if the player presses OK.
    /// </summary>
    IEnumerator OnClick_adsVideo_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        if ( AdsModel.IsAdsWatchCountLimit()) {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(461));
        } else {
            MessageBoxUI objPop = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            objPop.Refresh(string.Empty, LanguageModel.GetLabel(163), MessageBoxType.MB_OkCancle, true);
            objPop.onOkEvent = () =>
            {
                AdsModel.DoPlayAds(AdsCallback);
            };
        }
       
        Debug.Log("Event : OnClick_adsVideo_btn");
        yield break;
    }

    /// <summary>
    /// On success, the ad display of the current scene is refreshed only when that scene is an
    /// OutdoorScene. The as cast yields null for any other scene, and nothing is called. Every
    /// other result is handed to MessageBoxHelper.HandeAdsCallback.
    /// </summary>
    void AdsCallback(AdsRlt rlt)
    {
        MessageBoxParam param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        if ( rlt == AdsRlt.Succ)
        {
            param.content = LanguageModel.GetLabel(346);
            var curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
            if (curScene != null) {
                curScene.RefreshAds();
            }
        }
        else
        {
            MessageBoxHelper.HandeAdsCallback(rlt);
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Close also removes the AdsModel handlers added in Open.
        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
