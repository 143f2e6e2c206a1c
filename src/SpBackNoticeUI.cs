/*
 * Shows a notice popup about one sprite. After Open, the caller passes a sprite uid to
 * RefreshUIByUid, which fills in the level and the localized name and remembers the uid. Pressing
 * OK sends a location change request for that uid, marks the local item Hungry and closes the
 * popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpBackNoticeUI : PopUIBase
{
    /// <summary>
    /// Stays 0 until RefreshUIByUid runs; the OK handler uses it.
    /// </summary>
    int spUid = 0;
    public override void Init()
    {
        base.Init();
        string[] paths = new string[]{};
        ParserNeedTrans(paths);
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

    }

    public void RefreshUIByUid(int uid)
    {
        SpriteCompoundItem spriteItem = SpriteCompoundModel.GetSpriteItemByUid(uid);
        Debug.Log(uid + "@@@@@@@@");
        spUid = uid;
        // The label gets two parameters: the level first, then the localized name.
        transform.Find("lb_Lv_name").ExSetLocalLabelParam(new string[] { spriteItem.lv.ToString(), LanguageModel.GetLabel(spriteItem.spNameLbid)});

    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        UnityEngine.Debug.Log("Event : OnClick_close_btn");
        Close();
        yield break;
    }
    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        UnityEngine.Debug.Log("Event : OnClick_ok_btn");
        SpriteCompoundModel.ChangeSpriteLocationReq(spUid, false);
        SpriteCompoundItem itme = SpriteCompoundModel.GetSpriteItemByUid(spUid);
        if(null != itme)
        {
            // The local state is set without waiting for a reply, and this step is skipped if the
            // model has no item for the uid.
            itme.stateNow = SpriteSceneStatus.Hungry;
        }
        Close();
        yield break;
    }

}
