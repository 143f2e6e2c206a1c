using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// 视频播放结束后调出的提示框
/// <desc>
/// Ads completed tips box
/// </desc>
/// </summary>
public class VideoNoticeUI : PopUIBase
{
    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        // need localization content list
        // 需要本地化的字段
        string[] fixkeys = new string[] {

        };
        ParserNeedTrans(fixkeys);
    }

    /// <summary>
    /// Param: 1)next Ads count else ads ever      
    /// </summary>
    public override void Open(object[] param)
    {
        base.Open(param);

        // A zero first parameter shows the fixed label; any other value is shown as the remaining
        // count through the label's parameter slot.
        if (GetParam<int>(0, param) == 0)
        {
            transform.ExChild("Label").ExSetLocalLabel(448);
        }
        else
        {
            transform.ExChild("Label").ExSetLocalLabel(418);
            transform.ExChild("Label").ExSetLocalLabelParam(new string[] { GetParam<int>(0, param).ToString() });
        }
        Refresh();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 刷新 UI 显示
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
    }

    /// <summary>
    /// 点击 next Ads
    /// </summary>
    private IEnumerator OnClick_nextVideo_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // The limit check comes first so a capped player gets a message instead of a play request.
        if (AdsModel.IsAdsWatchCountLimit())
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(461));
        }
        else
        {
            AdsModel.DoPlayAds(AdsCallback);
        }

        // The popup closes right after the request in both branches, so AdsCallback may run after
        // Close and must not rely on this UI's state.
        this.Close();

        Debug.Log("Event : OnClick_nextVideo_btn");
        yield break;
    }

    private void AdsCallback(AdsRlt rlt)
    {

        // Only failures are reported here; a successful result produces no message from this
        // popup.
        if (rlt != AdsRlt.Succ)
        {
            MessageBoxHelper.HandeAdsCallback(rlt);
        }
    }

    /// <summary>
    /// 点击 退出
    /// </summary>
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        this.Close();

        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
