/*
 * Popup that shows the background story of the friend selected by the FriendType passed to Open,
 * or a locked image when that friend has no story id.
 */
using DG.Tweening;
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using XLua;

[Hotfix]
public class FriendBGStoryUI : PopUIBase
{
    private FriendType friendType;

    public FriendBGStoryUI()
    {
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The first open parameter selects which friend's data Refresh reads.
        this.friendType = base.GetParam<FriendType>(0, param);
        this.Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        // A story id of 0 means there is no story, so the text is hidden and unsecret_sp is shown.
        // Otherwise the id sets the localized text and the player's name fills its parameter.
        if (Singleton<PlayerData>.Instance.friend.GetFriend(this.friendType).bgStoryLbid == 0)
        {
            base.transform.ExChild("story/panel").ExLocalLabel().gameObject.SetActive(false);
            base.transform.ExChild("story/unsecret_sp").gameObject.SetActive(true);
        }
        else
        {
            base.transform.ExChild("story/unsecret_sp").gameObject.SetActive(false);
            base.transform.ExChild("story/panel").ExLocalLabel().gameObject.SetActive(true);
            base.transform.ExChild("story/panel").ExSetLocalLabel(Singleton<PlayerData>.Instance.friend.GetFriend(this.friendType).bgStoryLbid);
            base.transform.ExChild("story/panel").ExSetLocalLabelParam(RoleModel.GetName());
        }
    }

    public override void Close()
    {
        base.Close();
    }

    [DebuggerHidden]
    private IEnumerator OnClick_close_btn()
    {
        this.Close();
        yield break;
    }
}
