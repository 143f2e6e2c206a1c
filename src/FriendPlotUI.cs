using UnityEngine;
using System.Collections;

/// <summary>
/// 朋友剧本界面: every friend's liking progress, with a mark on friends whose unlocked plots are not
/// all read. The friends' data is asked of the server on open; tapping a friend opens its page in
/// FriendDetailScene. Each friend's entry is the parent of its progress label, named friend[type].
/// </summary>
public class FriendPlotUI : PopUIBase
{
    public UILabel chachaProgressLb;
    public UILabel QJProgressLb;
    public UILabel DXProgressLb;
    public UILabel GWProgressLb;
    public UILabel ATProgressLb;
    public UILabel DXLProgressLb;

    public override void Init()
    {
        base.Init();
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        FriendModel.OnGetFriendDataOver += GetFriendDataOver;
        FriendModel.SendGetFriendData();
        Refresh();
    }

    public override void Close()
    {
        FriendModel.OnGetFriendDataOver -= GetFriendDataOver;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        SetProgressValue();
        RefreshSurprise();
    }

    /// <summary>
    /// Shows the "surprise" mark of a friend while any of its unlocked plots (1 to plotLevel) is unread.
    /// </summary>
    public void RefreshSurprise()
    {
        for (int i = (int)FriendType.ChaCha; i < (int)FriendType.Max; ++i)
        {
            FriendItem item = Singleton<PlayerData>.Instance.friend.GetFriend((FriendType)i);
            bool unread = false;
            for (int f = 0; f < item.plotLevel; ++f)
            {
                if (!item.hasReadLevel.Contains(f + 1))
                {
                    unread = true;
                }
            }
            GetProgressLb((FriendType)i).transform.parent.ExChild("surprise").ExSetActive(unread);
        }
    }

    /// <summary>
    /// Liking runs from 0 to 100, so each label shows it as a percentage.
    /// </summary>
    public void SetProgressValue()
    {
        for (int i = (int)FriendType.ChaCha; i < (int)FriendType.Max; ++i)
        {
            FriendItem item = Singleton<PlayerData>.Instance.friend.GetFriend((FriendType)i);
            GetProgressLb((FriendType)i).text = item.liking + "%";
        }
    }

    public Transform GetAtaiTran()
    {
        return ATProgressLb.transform.parent;
    }

    /// <summary>
    /// ChaCha's entry, the first friend of the list.
    /// </summary>
    public Transform GetDefaultTran()
    {
        return chachaProgressLb.transform.parent;
    }

    public void GetFriendDataOver(bool bSucc, string errorMsg)
    {
        if (bSucc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    UILabel GetProgressLb(FriendType type)
    {
        switch (type)
        {
            case FriendType.ChaCha:
                return chachaProgressLb;
            case FriendType.DuXiaoLang:
                return DXLProgressLb;
            case FriendType.DaXia:
                return DXProgressLb;
            case FriendType.GuiWu:
                return GWProgressLb;
            case FriendType.ATai:
                return ATProgressLb;
            default:
                return QJProgressLb;
        }
    }

    IEnumerator OnClick_friend_p_(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // FriendDetailScene shows FriendType i on page i - 1.
        int page = int.Parse(param["param0"] as string) - 1;
        Close();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FriendDetailScene, () =>
        {
            GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendDetailScene>().SetCurPage(page);
        });
        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Close();
        yield break;
    }
}
