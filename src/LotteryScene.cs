/*
 * Runs the lottery screen, where a phone shake or a button press asks for a draw. Open subscribes
 * to the shake event and to LotteryModel.OnLotteryOver, and Close removes both handlers. A draw
 * request is refused while a result window is open, and an error box is shown when the model
 * reports that no draw is possible. The result arrives later through the model event, which opens
 * either the result window or a generic error box.
 */
using UnityEngine;
using System.Collections;
using CSProto;
using System.Collections.Generic;
using DG.Tweening;

public class LotteryScene : SceneBase
{
    #region  初始化

    /// <summary>
    /// 构造函数
    /// </summary>
    public LotteryScene()
    {

    }

    public override void Init()
    {
        base.Init();
    }

    public override void Open()
    {
        base.Open();

        // If Close did not remove these handlers, a closed scene would keep reacting to events,
        // and each reopening would add another handler, so every event would run several times.
        GlobalMonoSingleton<PhoneShakeOneShake>.Instance.onShakeEvent += ShakeOneShake;
        LotteryModel.OnLotteryOver += OnLottery;

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        GlobalMonoSingleton<PhoneShakeOneShake>.Instance.onShakeEvent -= ShakeOneShake;
        LotteryModel.OnLotteryOver -= OnLottery;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 场景关闭之后需要刷新上一个场景，需要刷新的数据
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();

        // Puts LotteryModel.lotteryConsume into the format text of label 28 and shows the result
        // on the shake panel's consume_des_lb.
        string consumeDes = string.Format(LanguageModel.GetLabel(28), LotteryModel.lotteryConsume);
        m_lottertDetail.ExChild("consume_des_lb").ExSetLabel(consumeDes);
    }

    #endregion

    #region  方法

    /// <summary>
    /// 返回
    /// </summary>
    public void Return()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
    }

    /// <summary>
    /// 消息回调
    /// </summary>
    private void OnLottery(bool abSucc, string ErrorMsg, LotteryType Type, int Count, int Gid)
    {
        // On success the result window receives the Gid, the Count and the LotteryType cast to
        // int. On failure the ErrorMsg is ignored and the same label-46 box as in DoLotteryBtn is
        // shown.
        if (abSucc == true)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("LotteryScene/shake_one_shake");
            DoingLotteryUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DoingLotteryUI) as DoingLotteryUI;
            ui.Refersh(Gid, Count, (int)Type);
        }
        else
        {
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            ui.Refresh(string.Empty, LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
        }
    }

    /// <summary>
    /// 进行中一抽
    /// </summary>
    public bool DoLotteryBtn()
    {
        // While a result window is still open, repeated shakes or clicks do not send another
        // request.
        if (GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.DoingLotteryUI) == true)
        {
            return false;
        }

        if(LotteryModel.CanDoLottery() == false)
        {
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            ui.Refresh(string.Empty, LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
            return false;
        }

        // This only sends the request, and its outcome reaches OnLottery. The true return value is
        // what makes ShakeOneShake vibrate the phone.
        LotteryModel.GetLottery();

        return true;
    }

    /// <summary>
    /// 摇一摇
    /// </summary>
    private void ShakeOneShake()
    {
        if(DoLotteryBtn() == true)
        {
            GlobalMonoSingleton<PhoneShakeOneShake>.Instance.PhoneVibrate();
        }
    }

    /// <summary>
    /// 奖品详情
    /// </summary>
    public void LotteryDetailBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PrizeDetailUI);
    }

    #endregion

    #region   回调相关

    /// <summary>
    /// 关闭按钮
    /// </summary>
    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        // Each OnClick_ handler does its work on the first step and then ends with yield break.
        Return();
        yield break;
    }

    /// <summary>
    /// 奖品详情按钮
    /// </summary>
    IEnumerator OnClick_prize_detail_btn(Hashtable param)
    {
        LotteryDetailBtn();
        yield break;
    }

    /// <summary>
    /// 一抽按钮
    /// </summary>
    IEnumerator OnClick_do_lottery_btn(Hashtable param)
    {
        DoLotteryBtn();
        yield break;
    }

    /// <summary>
    /// 获取奖品详情按钮
    /// </summary>
    public Transform GetPrizeDetailTran()
    {
        return this.transform.ExChild("prize_detail_btn");
    }

    /// <summary>
    /// 获取抽奖按钮
    /// </summary>
    public Transform GetDoLotteryTran()
    {
        return this.transform.ExChild("do_lottery_btn");
    }

    #endregion

    #region  界面元素

    [SerializeField]
    private Transform m_lottertDetail;//摇一摇界面

    #endregion
}
