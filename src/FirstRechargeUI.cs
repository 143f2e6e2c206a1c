/*
 * Popup that lists the first-recharge reward amounts from FirstChargeModel and offers a button
 * that opens the payment window. Open refreshes right away, and Refresh writes each count into its
 * label under the award node. Clicks on the background, the close button and the pay button all
 * close the popup.
 */
using DG.Tweening;
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class FirstRechargeUI : PopUIBase
{
    public FirstRechargeUI()
    {
    }

    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        this.Refresh();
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
        FirstChargeItem firstChargeItem = FirstChargeModel.GetFirstChargeItem();
        UILabel ticketCountLb = base.transform.ExChild("award/ticket/count").ExLabel();
        string countText = firstChargeItem.ticketCount.ToString();
        ticketCountLb.text = countText;
        // The VIP duration is filled in as a parameter of the localized label, while the other
        // counts replace their label text directly.
        base.transform.ExChild("award/vip/count").ExSetLocalLabelParam(firstChargeItem.vipTime.ToString());
        UILabel seedCountLb = base.transform.ExChild("award/seed/count").ExLabel();
        countText = firstChargeItem.seedCount.ToString();
        seedCountLb.text = countText;
        UILabel manureCountLb = base.transform.ExChild("award/manure/count").ExLabel();
        countText = firstChargeItem.manureCount.ToString();
        manureCountLb.text = countText;
        UILabel eggCountLb = base.transform.ExChild("award/egg/count").ExLabel();
        countText = firstChargeItem.eggCount.ToString();
        eggCountLb.text = countText;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_big_bg(Hashtable param)
    {
        this.Close();
        yield break;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        this.Close();
        yield break;
    }

    [DebuggerHidden]
    private IEnumerator OnClick_pay_btn(Hashtable param)
    {
        // Opens the payment window in PayFunction mode first, then closes this popup.
        PayUI payUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PayUI>(WindowDef.PayUI, new object[0]);
        payUI.SetUIType(PayUIType.PayFunction);
        this.Close();
        yield break;
    }
}
