/*
 * Popup that displays one friend's letter: Open stores the FriendType passed as its first
 * parameter, and Refresh fills the title, body and signature labels from that friend's
 * configuration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FriendLetterUI : PopUIBase
{
    FriendType m_friendType = FriendType.None;

    public override void Init()
    {
         base.Init();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        m_friendType = GetParam<FriendType>(0, param);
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

        transform.ExChild("title").ExSetLocalLabel(FriendHelper.GetFriendCfg(m_friendType).LetterTitle);
        // The body text is localized, then given the player's name as its single format parameter.
        transform.ExChild("body").ExSetLocalLabel(FriendHelper.GetFriendCfg(m_friendType).LetterBody).ExSetLocalLabelParam(new [] { RoleModel.GetName() });
        transform.ExChild("end").ExSetLocalLabel(FriendHelper.GetFriendCfg(m_friendType).NameLbId);
    }

    IEnumerator OnClick_big_sp()
    {
        Close();
        yield break;
    }
}
