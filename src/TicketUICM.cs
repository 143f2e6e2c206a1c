/*
 * A currency label that shows the player's ticket count and counts toward the real value a little
 * each frame instead of jumping straight to it. It also shows a pay button only when charging is
 * enabled, and opens either a first-recharge or a regular pay window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TicketUICM : CommonUIBase
{
    int m_nowNum = int.MinValue;
    UILabel m_numLb;
    /// <summary>
    /// Reads the current count from CurrencyModel on every access, so the label follows changes
    /// made anywhere else.
    /// </summary>
    public int ticketNum
    {
        get
        {
            {
                return CurrencyModel.GetTicket();
            }
        }
    }

    public override void Init()
    {
        base.Init();
        m_numLb = transform.ExComponet<UILabel>();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        // Sets the shown value straight to the actual count, so the animation in Update starts
        // from the real total.
        RefreshNum(ticketNum);
        RefreshPayBtn();
    }

    protected override void Update()
    {
        base.Update();
        if (m_nowNum != ticketNum)
        {
            // Each frame moves one tenth of the remaining gap, with integer division. Going from 0
            // to 100 gives 10, then 19 (90/10 = 9), and so on. When the gap is under 10 the step
            // becomes 0, which is replaced by ±1 so the count still reaches the target. For
            // example, 5→8 goes 6, 7, 8.
            var _deFaultAdd = (ticketNum - m_nowNum) / 10;
            if(_deFaultAdd == 0 )
            {
                _deFaultAdd = (m_nowNum > ticketNum) ? -1 : 1;
            }
            var _refreshTarget = m_nowNum + _deFaultAdd;
            RefreshNum(_refreshTarget);
        }
    }

    public void RefreshNum(int num)
    {
        m_nowNum = num;
        m_numLb.text = m_nowNum.ToString();
    }

    public void RefreshPayBtn()
    {
        transform.ExChild("pay_btn").ExSetActive(Singleton<AppConfig>.Instance.enableCharge);
    }

    IEnumerator OnClick_pay_btn(Hashtable param)
    {
        Pay();
        yield break;
    }

    public void Pay()
    {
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
