/*
 * A HUD strip with VIP, auto-harvest and lottery buttons that are tinted white or grey by their
 * state, plus sign-in and map buttons whose visibility follows their models. Refresh runs on Open
 * and then on every frame whose count is a multiple of 30, so the state stays current without
 * running each frame. Clicking a paid feature that is inactive opens the pay window. Clicking an
 * active feature, or the lottery, shows that button's "animation" popup and hides the other two
 * popups. LbAnimation then scales the popup in and back out.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class VipUICM : CommonUIBase
{
    [SerializeField]
    Transform vip_btn;
    [SerializeField]
    Transform auto_harv_btn;
    [SerializeField]
    Transform lottery_btn;

    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();

        // vip
        if (UserModel.IsVIPActive())
        {
            vip_btn.ExComponet<UISprite>().color = Color.white;

            // A permanent VIP shows a fixed localized label. A timed VIP shows label 223 with the
            // remaining time filled in.
            if (UserModel.IsVipForever())
            {
                vip_btn.ExSetLocalLabel(197);
            }
            else
            {
                var _remainTime = UserModel.GetVipRemainTime();
                vip_btn.ExSetLabel(LanguageModel.GetLabel(223, new string[] { _remainTime.ToString() }));
            }
        }
        else
        {
            vip_btn.ExComponet<UISprite>().color = Color.grey;
        }

        // auto harv
        if (UserModel.GetHarvest())
        {
            auto_harv_btn.ExComponet<UISprite>().color = Color.white;
            // The label parameter is the accumulated auto-harvest money from the player's data.
            auto_harv_btn.ExSetLocalLabelParam(new string[] { Singleton<PlayerData>.Instance.user.autoTotalMoney.ToString() });
        }
        else
        {
            auto_harv_btn.ExComponet<UISprite>().color = Color.grey;
        }

        // Lottery
        if (LotteryModel.CanDoLottery())
        {
            lottery_btn.ExComponet<UISprite>().color = Color.white;
        }
        else
        {
            lottery_btn.ExComponet<UISprite>().color = Color.grey;
        }
        this.GetNode("sign_btn").active = !SignModel.IsSignedToday();
        this.GetNode("map_tt_btn").active = RoleModel.IsRoleMapTTStatus();
        // When the sign button is hidden, the map button is moved onto the sign button's position
        // so no gap is left in the strip.
        if (!this.GetNode("sign_btn").active)
        {
            this.GetNode("map_tt_btn").transform.position = this.GetNode("sign_btn").transform.position;
        }
        GetNode("map_tt_btn").transform.ExEnableITween(MapTTModel.NeedSelectEvent());
        // These three buttons all depend on charging being enabled and are hidden together when it
        // is off.
        this.GetNode("lottery_btn").active = Singleton<AppConfig>.Instance.enableCharge;
        this.GetNode("vip_btn").active = Singleton<AppConfig>.Instance.enableCharge;
        this.GetNode("auto_harv_btn").active = Singleton<AppConfig>.Instance.enableCharge;
    }

    protected override void Update()
    {
        base.Update();
        if (Time.frameCount % 30 == 0)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Kills any tween still running on this transform so that repeated clicks restart the pop
    /// instead of stacking tweens. The pop scales up to 1 over 0.25s, waits 2s and scales back to 0
    /// over 0.25s.
    /// </summary>
    public void LbAnimation(Transform trans)
    {
        if (DOTween.IsTweening(trans))
        {
            DOTween.Kill(trans);
        }
        trans.DOScale(1f, 0.25f);
        trans.DOScale(0f, 0.25f).SetDelay(2f);
    }

    IEnumerator OnClick_map_tt_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MapTTUI);
        yield break;
    }

    IEnumerator OnClick_sign_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SignUI);
        yield break;
    }

    IEnumerator OnClick_vip_btn(Hashtable param)
    {
        // An inactive VIP with charging disabled does nothing. With charging enabled, it opens
        // PayUI in function-purchase mode once the window has loaded.
        if (!UserModel.IsVIPActive())
        {
            if (Singleton<AppConfig>.Instance.enableCharge)
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PayUI>(WindowDef.PayUI, delegate (PayUI ui)
                {
                    ui.SetUIType(PayUIType.PayFunction);
                });
            }
        }
        else
        {
            // The popup to animate is taken from the clicked transform passed in the click
            // parameters. Its scale is set to zero before it is activated, so it grows from
            // nothing.
            var _trans = param["transform"] as Transform;
            var _aniTrans = _trans.ExChild("animation");
            auto_harv_btn.ExChild("animation").gameObject.SetActive(false);
            lottery_btn.ExChild("animation").gameObject.SetActive(false);
            vip_btn.ExChild("animation").localScale = Vector3.zero;
            vip_btn.ExChild("animation").gameObject.SetActive(true);
            LbAnimation(_aniTrans);
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        }
        yield break;
    }

    IEnumerator OnClick_auto_harv_btn(Hashtable param)
    {
        if (!UserModel.GetHarvest())
        {
            if (Singleton<AppConfig>.Instance.enableCharge)
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PayUI>(WindowDef.PayUI, delegate (PayUI ui)
                {
                    ui.SetUIType(PayUIType.PayFunction);
                });
            }
        }
        else
        {
            var _trans = param["transform"] as Transform;
            var _aniTrans = _trans.ExChild("animation");
            vip_btn.ExChild("animation").gameObject.SetActive(false);
            lottery_btn.ExChild("animation").gameObject.SetActive(false);
            auto_harv_btn.ExChild("animation").localScale = Vector3.zero;
            auto_harv_btn.ExChild("animation").gameObject.SetActive(true);
            LbAnimation(_aniTrans);
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        }
        yield break;
    }

    IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        // The lottery popup always shows, even without charging, and its label is rebuilt with the
        // current ticket count on each click.
        var _trans = param["transform"] as Transform;
        var _aniTrans = _trans.ExChild("animation");
        vip_btn.ExChild("animation").gameObject.SetActive(false);
        auto_harv_btn.ExChild("animation").gameObject.SetActive(false);
        lottery_btn.ExChild("animation").localScale = Vector3.zero;
        lottery_btn.ExChild("animation").gameObject.SetActive(true);
        var _lb = LanguageModel.GetLabel(404, new string[] { CurrencyModel.GetTicket().ToString() });
        lottery_btn.ExChild("lb").ExSetLabel(_lb);
        LbAnimation(_aniTrans);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true);
        yield break;
    }
}
