using DG.Tweening;
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using XLua;

/// <summary>
/// Shows the first-purchase rewards from FirstChargeModel and hands off to the pay window.
/// </summary>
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
        UILabel text = base.transform.ExChild("award/ticket/count").ExLabel();
        string str = firstChargeItem.ticketCount.ToString();
        text.text = str;
        // The VIP time is passed as a parameter to a localized label, while the other counts are
        // written as raw text.
        base.transform.ExChild("award/vip/count").ExSetLocalLabelParam(firstChargeItem.vipTime.ToString());
        UILabel text2 = base.transform.ExChild("award/seed/count").ExLabel();
        str = firstChargeItem.seedCount.ToString();
        text2.text = str;
        UILabel text3 = base.transform.ExChild("award/manure/count").ExLabel();
        str = firstChargeItem.manureCount.ToString();
        text3.text = str;
        UILabel text4 = base.transform.ExChild("award/egg/count").ExLabel();
        str = firstChargeItem.eggCount.ToString();
        text4.text = str;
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
        // The pay window is opened and set up before this popup closes, so the user is never left
        // with no window.
        PayUI payUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PayUI>(WindowDef.PayUI, new object[0]);
        payUI.SetUIType(PayUIType.PayFunction);
        this.Close();
        yield break;
    }
}
