/*
 * Shows the player's money from CurrencyModel in a label and, every frame, counts the shown value
 * toward the current amount, bouncing the "sp" child on each step. Open snaps the label to the
 * exact amount and shows the pay button only when charging is enabled.
 */
using UnityEngine;
using System.Collections;
using PP;
using PP.Fun;

public class MoneyUICM : CommonUIBase
{
    /// <summary>
    /// Value currently in the label. Update compares it with moneyNum each frame, and RefreshNum is
    /// its only writer.
    /// </summary>
    int m_nowNum = int.MinValue;
    public int moneyNum
    {
        get
        {
            return CurrencyModel.GetMoney();
        }
    }
    UILabel m_numLb;
    Transform m_spNode;
    public override void Init()
    {
        base.Init();
        m_numLb = transform.ExComponet<UILabel>();
        m_spNode = transform.ExChild("sp", true);
    }
    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        RefreshNum(moneyNum);
        RefreshPayBtn();
    }

    protected override void Update()
    {
        base.Update();
        if (m_nowNum != moneyNum)
        {
            // Each frame moves a twentieth of the remaining gap, so the count eases in. For
            // example, going from 100 toward 200 gives a step of 5, so the label shows 105.
            int spaceNum = (moneyNum - m_nowNum) / 20;
            if (spaceNum == 0)
            {
                // Once the gap is under 20, integer division gives 0, so step by one in the gap's
                // direction to still reach the target.
                spaceNum = (m_nowNum > moneyNum) ? -1 : 1;
            }
            int nowNum = m_nowNum + spaceNum;
            RefreshNum(nowNum);
            PlayAnimation();
        }
    }

    void PlayAnimation()
    {
        if (m_spNode != null)
        {
            FunAnimation.FunSmallBigBounce(m_spNode, 0.15f, 0.9f);
        }
    }

    public void RefreshPayBtn()
    {
        var btnTrans = transform.ExChild("pay_btn", true);
        btnTrans.ExSetActive(Singleton<AppConfig>.Instance.enableCharge);
    }

    public void RefreshNum(int num)
    {
        m_nowNum = num;
        m_numLb.text = m_nowNum.ToString();
    }

    IEnumerator OnClick_pay_btn(Hashtable param)
    {
        Pay();
        yield break;
    }

    public void Pay()
    {
        // Players for whom IsHaveFirstCharge is true get the first-recharge window instead of the
        // regular pay window.
        if (UserModel.IsHaveFirstCharge())
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.FirstRechargeUI);
        }
        else
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.PayUI);
        }
    }
}
