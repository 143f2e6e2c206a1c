/*
 * Popup that shows one friend's profile: Open takes a FriendType as its first parameter, and
 * Refresh fills the head icon, name and intro labels from the player's friend entry for that type.
 */
using UnityEngine;
using System.Collections;

public class FriendIntroUI : PopUIBase
{
    FriendType friendType; 

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        friendType = GetParam<FriendType>(0, param);

        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();

        FriendItem entity = Singleton<PlayerData>.Instance.friend.GetFriend(friendType);

        transform.ExChild("icon").ExSetIcon(FriendHelper.GetFriendHeadIcon(friendType));
        transform.ExChild("name").ExSetLocalLabel(entity.nameLbid);
        transform.ExChild("intro").ExSetLocalLabel(entity.introLbid);
    }

    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// Close button handler; closes the popup at once.
    /// </summary>
    IEnumerator OnClick_close_btn()
    {
        Close();
        yield break;
    }
}
