/*
 * Fills the sign-in result popup from PlayerData.Instance.signData: an icon, a colour, a number
 * and a constellation. This happens on every Open through Refresh and RefreshUI.
 */
using UnityEngine;
using System.Collections;
using CSProto;
using System.Collections.Generic;

public class SignSucUI : PopUIBase
{
    public override void Init()
    {
        base.Init();

        string[] needTransList = new string[] { };
        this.ParserNeedTrans(needTransList);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        Refresh();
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
        this.RefreshUI();
    }


    void RefreshUI()
    {
        var _icon = transform.ExChild("sp_tx", true);
        _icon.ExSetIcon(SpriteHelper.GetSpriteLvIcon(PlayerData.Instance.signData.luckSpriteGid,4));

        var _color = transform.ExChild("color_lb", true);
        // The colour and constellation go through ExSetLocalLabel, while the number is set as
        // plain text from luckNum.ToString().
        _color.ExSetLocalLabel(PlayerData.Instance.signData.luckColor);

        var _num = transform.ExChild("number_lb", true);
        _num.ExSetLabel(PlayerData.Instance.signData.luckNum.ToString());

        var _lucky = transform.ExChild("lucky_lb", true);
        _lucky.ExSetLocalLabel(PlayerData.Instance.signData.luckConstellation);
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        // Plays the shared click sound, then closes the popup.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
}
