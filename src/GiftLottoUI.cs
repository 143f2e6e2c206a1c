/// <summary>
/// Popup for an ad gift box with five icon slots. FromLVRefreshGift sets fixed icons for slots 1, 4
/// and 5, then for level 1 to 3 sets the labels of slots 1 to 4 and the icons of slots 2 and 3. The
/// lotto button sends an exchange request using the public field lv, which nothing here assigns, so
/// callers must set it alongside calling FromLVRefreshGift.
/// </summary>
public class GiftLottoUI : PopUIBase {
    /// <summary>
    /// Level sent by the lotto button's exchange request; it is set from outside this class, not
    /// from FromLVRefreshGift's argument.
    /// </summary>
    public int lv;
    public override void Init() {
        base.Init();
        string[] needTrans;
        needTrans = new string[0];
        ParserNeedTrans(needTrans);
    }

    public override void Open(object[] param) {
        base.Open(param);
        Refresh();
    }

    public override void Close() {
        base.Close();
    }

    public override void UnInit() {
        base.UnInit();
    }

    public override void Refresh() {
        base.Refresh();
    }

    /// <summary>
    /// Any LV other than 1, 2 or 3 sets only the three fixed icons and leaves the slot labels and
    /// the icons of slots 2 and 3 as they were. For example, LV 2 gives slot 2 icon 151 and slot 3
    /// icon 201.
    /// </summary>
    public void FromLVRefreshGift(int LV) {
        transform.ExChild("icon1").ExChild("icon").ExSetIconLimit(100);
        transform.ExChild("icon4").ExChild("icon").ExSetIconLimit(300);
        transform.ExChild("icon5").ExChild("icon").ExSetIconLimit(2);
        switch(LV) {
        case 1:
            transform.ExChild("icon1").ExChild("Label").ExLocalLabel().Refresh(425);
            transform.ExChild("icon2").ExChild("Label").ExLocalLabel().Refresh(4000061);
            transform.ExChild("icon3").ExChild("Label").ExLocalLabel().Refresh(300380);
            transform.ExChild("icon4").ExChild("Label").ExLocalLabel().Refresh(428);
            transform.ExChild("icon3").ExChild("icon").ExSetIconLimit(200);
            transform.ExChild("icon2").ExChild("icon").ExSetIconLimit(150);
            break;
        case 2:
            transform.ExChild("icon1").ExChild("Label").ExLocalLabel().Refresh(426);
            transform.ExChild("icon2").ExChild("Label").ExLocalLabel().Refresh(4000028);
            transform.ExChild("icon3").ExChild("Label").ExLocalLabel().Refresh(300390);
            transform.ExChild("icon4").ExChild("Label").ExLocalLabel().Refresh(429);
            transform.ExChild("icon2").ExChild("icon").ExSetIconLimit(151);
            transform.ExChild("icon3").ExChild("icon").ExSetIconLimit(201);
            break;
        case 3:
            transform.ExChild("icon1").ExChild("Label").ExLocalLabel().Refresh(427);
            transform.ExChild("icon2").ExChild("Label").ExLocalLabel().Refresh(4000029);
            transform.ExChild("icon3").ExChild("Label").ExLocalLabel().Refresh(300400);
            transform.ExChild("icon4").ExChild("Label").ExLocalLabel().Refresh(430);
            transform.ExChild("icon2").ExChild("icon").ExSetIconLimit(152);
            transform.ExChild("icon3").ExChild("icon").ExSetIconLimit(202);
            break;
        }
    }

    private System.Collections.IEnumerator OnClick_lotto_btn(System.Collections.Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        // The request uses lv, not the LV last shown by FromLVRefreshGift, and the popup stays
        // open after sending it.
        AdsModel.ExchangeAdGiftBoxReq(lv);
        UnityEngine.Debug.Log("Event : OnClick_lotto_btn");
        yield break;
    }

    private System.Collections.IEnumerator OnClick_close_btn(System.Collections.Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        Close();
        UnityEngine.Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
