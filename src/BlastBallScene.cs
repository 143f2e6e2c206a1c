/*
 * Drives the blast-ball scene's HUD: score, a bar of balls produced against the count required,
 * the current and next rand level, money, and screen shake. Open subscribes to the model's message
 * and pass-level events, sends the message request, closes all windows, opens the pattern chooser,
 * then draws each HUD part from current data; Close removes both subscriptions. A successful
 * message reply redraws all three HUD parts, a successful pass-level reply redraws only the level
 * labels, and failures go to MessageBoxHelper.HandleLog.
 */
using UnityEngine;
using PP.Fun;

public class BlastBallScene : SceneBase
{
    /// <summary>
    /// Base values that ShakeScreenAtLv scales by the ball level.
    /// </summary>
    float shakeScreenTimeBase = 0.2f;
    float shakeScreenPowerBase = 1.5f;
    //------------------------------------------------------
    public override void Init()
    {
        base.Init();

        string[] paths =
        {
        };
        ParserNeedTrans(paths);
    }

    public override void Open()
    {
        base.Open();
        BlastBallModel.onGetBlastBallMsgOver += GetBlastBallMsgOver;
        BlastBallModel.onGamePassLevelOver += GetPassLevelOver;
        BlastBallModel.GetBlastBallMsgReq();
        WindowManager.Instance.CloseAllWindow();
        WindowManager.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        RefreshRandLv();
        RefreshScore();
        RefreshMoney();
        Refresh();
    }
    public override void Close()
    {
        BlastBallModel.onGetBlastBallMsgOver -= GetBlastBallMsgOver;
        BlastBallModel.onGamePassLevelOver -= GetPassLevelOver;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }
    //------------------------------------------------------
    public override void Refresh()
    {
        base.Refresh();

    }

    public void RefreshScore()
    {
        int score = PlayerData.Instance.blastBallData.score;
        int curBallCount = BlastBallGameManager.Instance.ballManager.produceBallCount;
        int needBallCount = BlastBallGameManager.Instance.ballManager.randBallCount;

        UILabel label = transform.ExChild("scoreProgress").ExChild("lb").ExComponet<UILabel>();
        label.text = score.ToString();

        UISlider slider = transform.ExChild("scoreProgress").ExChild("progress_bar").ExComponet<UISlider>();
        // Multiplying by 1f forces float division, so 3 produced of 10 gives 0.3; with
        // needBallCount 0 the result is infinity or NaN rather than an exception.
        slider.value = curBallCount*1f/needBallCount ;
    }
    public void RefreshRandLv()
    {
        int curRandLv = PlayerData.Instance.blastBallData.randLv;
        Transform trans = transform.ExChild("scoreProgress");
        trans.ExChild("cur").ExLabel().text = curRandLv.ToString();
        // The next level is always shown as current plus one.
        trans.ExChild("next").ExLabel().text = (curRandLv + 1).ToString();
    }
    public void RefreshMoney()
    {
        UILabel label = transform.ExChild("money").ExLabel();
        int money = BlastBallModel.GetBlastBallMoney();
        label.text = money.ToString();
    }

    public void GetBlastBallMsgOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            RefreshRandLv();
            RefreshMoney();
            RefreshScore();
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    public void GetPassLevelOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            RefreshRandLv();           
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }
    public void ShakeScreen(float time=0.5f,float power=10f)
    {
        FunAnimation.FunShake(transform, time, power);
    }

    public void ShakeScreenAtLv(int ballLv)
    {
        // Duration grows linearly and power doubles per level: ballLv 3 gives time 0.2*3 = 0.6 and
        // power 1.5*2^2 = 6.
        ShakeScreen(shakeScreenTimeBase*ballLv, shakeScreenPowerBase*Mathf.Pow(2f,ballLv-1));
    }


}
