/*
 * Shows a paged detail view of the player's friends, one page per friend type, and sends taps on
 * to story, intro, letter and plot-chat screens. Init wires the drag panel so that each page it
 * builds calls SetItemValueDync_friend_drag_panel, which fetches the friend for the page index
 * plus one and fills the page through RefreshItem. Each page change calls PlayAnimation. That
 * offset of one also links pages to friend types in GetCurFriend and SetCurPage. Open records
 * which scene opened this one, so the close button can return there without going back to the chat
 * scene that this screen opens itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FriendDetailScene : SceneBase
{
    private DragMovePagePanelDync m_dmpd_friend_drag_panel;
    /// <summary>
    /// Static, so the value is shared by every instance and outlives a scene reload. That lets it
    /// survive a round trip through the chat scene.
    /// </summary>
    private static SceneType m_closeToScene;

    public override void Init()
    {
        base.Init ();

        m_dmpd_friend_drag_panel = transform.ExChild ("friend_drag_panel", true).ExComponet<DragMovePagePanelDync> ();
        m_dmpd_friend_drag_panel.Init ();
        m_dmpd_friend_drag_panel.onPageChangeEvent = OnPageChange_friend_drag_panel;
        m_dmpd_friend_drag_panel.onSetItemValueCallback = SetItemValueDync_friend_drag_panel;
    }

    public override void UnInit ()
    {
        base.UnInit ();
    }

    public override void Open()
    {
        base.Open ();

        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetLastSceneType();
        // Coming back from the chat scene keeps the earlier origin, so closing still leads to the
        // scene the player came from before chatting.
        if (scene != SceneType.FriendChatScene) {
            m_closeToScene = scene;

        }

        Refresh ();
    }

    public override void Close()
    {
        base.Close ();
    }

    public override void Refresh ()
    {
        base.Refresh ();
        Refresh_friend_drag_panel ();

    }

    void Refresh_friend_drag_panel()
    {
        // Page i shows friend type i + 1, so six pages cover types 1 to 6. Each refresh returns
        // the panel to page 0.
        int total_page = 6;
        m_dmpd_friend_drag_panel.Refresh (total_page, 0);
    }

    void SetItemValueDync_friend_drag_panel(Transform trans, int index)
    {
        // The panel passes a 0-based page index, and friend types start at 1.
        FriendItem fItem = Singleton<PlayerData>.Instance.friend.GetFriend((FriendType)(index + 1));

        trans.ExSetAllParam (new object[]{ index });

        RefreshItem (trans, fItem);
			
    }
    public void OnPageChange_friend_drag_panel(int page)
    {
        Debug.Log ("OnPageChange_friend_drag_panel : " + page);
        PlayAnimation ();
    }

	/// <summary>
	/// Fills one friend page: name, icon, liking and relation labels, a rebuilt list of plot
	/// entries with locked, new or read states, and the mail button.
	/// </summary>
	public void RefreshItem(Transform trans, FriendItem fItem){
	
		Transform friend_icon_root = trans.ExChild ("friend_icon_root", true);

		friend_icon_root.ExChild("name", true).ExSetLocalLabel(fItem.nameLbid);
		friend_icon_root.ExChild("icon", true).ExSetIcon(FriendHelper.GetFriendBodyIcon(fItem.type));
		friend_icon_root.ExChild ("icon", true).ExTexture ().ExMakePixelPrefect ();
	
        Debug.Log ("点击的朋友类型是"+fItem.type+ "它的好感度为"+fItem.lastLiking);
		//获取角色ui信息
		trans.ExChild ("friend_likability_root", true).ExChild ("likability_lb2", true).ExComponet<UILabel> ().text = fItem.liking.ToString();

		trans.ExChild ("friend_likability_root", true).ExChild ("lb", true).ExSetLocalLabelParam (fItem.nameLbid);

        // Type index 0 is the first friend type. Its relation always shows "???" instead of a
        // title.
        int type_index = fItem.type.ToInt () - 1;
        if (type_index == 0) {
            trans.ExChild ("friend_likability_root", true).ExChild ("likability_lb2", true).ExComponet<UILabel> ().text = fItem.liking.ToString();
            trans.ExChild ("friend_likability_root", true).ExChild ("relation_lb2", true).ExComponet<UILabel> ().text = "???";
        }
        if (type_index > 0) {
    
            int curTitle_index = -1;
            // Looks for the first title whose minimum liking is above the current liking; the
            // title before it is the current one, and at least title 1. With minimums 0, 50, 100
            // for titles 1 to 3 and liking 70, it stops at i = 3, giving title 2. If liking
            // reaches every minimum, the index becomes the last title.
            for (int i = 1; i < GameConfig.FriendRelationTitle_Index_Num(); i++) {
                int minLiking = GameConfig.FriendRelationTitle (type_index, i).minlockLiking;
                if (fItem.liking < minLiking) {
                    curTitle_index = i - 1;
                    curTitle_index = curTitle_index < 1 ? 1 : curTitle_index;
                    break;
                }
            }
            if (curTitle_index == -1) {
                curTitle_index = GameConfig.FriendRelationTitle_Index_Num() - 1;

            }
            
            int title_id = GameConfig.FriendRelationTitle (type_index, curTitle_index).unlockNameID;

            int title_localizeID = FriendModel.GetFriendRelation (fItem.type);
            trans.ExChild ("friend_likability_root", true).ExChild ("relation_lb2", true).ExSetLocalLabel (title_localizeID);
        }

        ObjInstantian instantian2 = new ObjInstantian ();
        Transform friend_plot_grid = trans.ExChild ("friend_plot", true).ExComponet<UIGrid> ().transform;

        instantian2.Init(friend_plot_grid, null);

        // DestroyImmediate lowers childCount at once. With Destroy, removal waits until the end of
        // the frame, so this loop would never end. Only the first child is left.
        while (friend_plot_grid.childCount > 1)
        {
            Object.DestroyImmediate(friend_plot_grid.GetChild(1).gameObject);
        }
        List<Transform> friendPlotList = new List<Transform> ();
        // One entry is created per plot. Each entry gets its 1-based plot number as parameter 0,
        // which the plot click handler reads back as "param0".
        instantian2.Instantiate (fItem.GetPlotCount(), ref friendPlotList);

        for (int i = 0; i < friendPlotList.Count; i++) {
            friendPlotList [i].ExSetParam (0, i + 1);
        }

        // The scroll view is set up again after its content is rebuilt, and its position is reset.
        trans.ExChild ("friend_plot", true).ExComponet<MDragScrollView> ().Init ();
        trans.ExChild ("friend_plot", true).ExComponet<MDragScrollView> ().ReSetPlace ();

        Transform friend_plot_Grid = trans.ExChild ("friend_plot", true).ExComponet<UIGrid> ().transform;
        // Plots up to plotLevel are unlocked, and hasReadLevel holds the 1-based numbers of plots
        // already read. With plotLevel 3, five plots and read set {1, 3}: plots 1 and 3 show as
        // read, plot 2 as unlocked with the new icon, and plots 4 and 5 as grey and not clickable.
        for (int i = 0; i < fItem.GetPlotCount(); i++) {
            if (i < fItem.plotLevel && fItem.hasReadLevel.Contains(i + 1)) {
                friend_plot_Grid.GetChild (i).ExComponet<OnEventHandle> ().enabled = true;
                friend_plot_Grid.GetChild (i).ExChild ("bg", true).ExComponet<UISprite> ().color = Color.white;
                friend_plot_Grid.GetChild (i).ExChild ("lb", true).ExSetLocalLabel(FriendHelper.GetUnlockPlotLb(fItem.type,i+1)).ExSetLocalLabelParam(RoleModel.GetName ()); 
                friend_plot_Grid.GetChild (i).ExChild ("new_icon", true).gameObject.SetActive (false);
            } else if (i < fItem.plotLevel && !fItem.hasReadLevel.Contains(i + 1)) {
                friend_plot_Grid.GetChild (i).ExComponet<OnEventHandle> ().enabled = true;
                friend_plot_Grid.GetChild (i).ExChild ("bg", true).ExComponet<UISprite> ().color = Color.white;
                friend_plot_Grid.GetChild (i).ExChild ("lb", true).ExSetLocalLabel(FriendHelper.GetUnlockPlotLb(fItem.type,i+1)).ExSetLocalLabelParam(RoleModel.GetName()); 
                friend_plot_Grid.GetChild (i).ExChild ("new_icon", true).gameObject.SetActive (true);
            } else {
                friend_plot_Grid.GetChild (i).ExComponet<OnEventHandle> ().enabled = false;
                friend_plot_Grid.GetChild (i).ExChild ("bg", true).ExComponet<UISprite> ().color = Color.grey;
                friend_plot_Grid.GetChild (i).ExChild ("lb", true).ExSetLocalLabel(FriendHelper.GetlockedPlotLb(i+1));
                friend_plot_Grid.GetChild (i).ExChild ("new_icon", true).gameObject.SetActive (false);
            }
        }

        Transform mail_btn = trans.ExChild ("mail_btn", true);
        // The letter appears only once every plot is unlocked, for example plotLevel 5 with five
        // plots. Its new icon shows until the letter is read.
        if (fItem.plotLevel >= fItem.GetPlotCount()) {
            mail_btn.ExChild ("mail_sp", true).gameObject.SetActive (true);
            mail_btn.ExChild ("new_icon", true).gameObject.SetActive (!fItem.hasReadLet);
        } else {
            mail_btn.ExChild ("new_icon", true).gameObject.SetActive (false);
            mail_btn.ExChild ("mail_sp", true).gameObject.SetActive (false);
        }

	}

    IEnumerator OnClick_bg_story(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The tap handlers pass the friend type of the current page to the window they open.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendBGStoryUI, GetCurFriend());
        yield break;
    }

    IEnumerator OnClick_intro_sp(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendIntroUI, GetCurFriend());
        yield break;
    }

    IEnumerator OnClick_icon(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendIntroUI, GetCurFriend());
        yield break;
    }

    IEnumerator OnClick_mail_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log ("Event : OnClick_mail_btn");

        var friendItem = Singleton<PlayerData>.Instance.friend.GetFriend(GetCurFriend());
        // The read flag is set locally first, so the Refresh below already hides the mail button's
        // new icon.
        friendItem.hasReadLet = true;
        Refresh ();
        // Refresh jumps back to page 0, so the friend's page is selected again by type minus one.
        SetCurPage ((int)friendItem.type - 1);

        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendLetterUI, GetCurFriend());

        FriendType type = GetCurFriend();
        // The server is told after the local state and the window are updated.
        FriendModel.SendReadLetter((CSProto.Proto_FriendType)type);
        yield break;
    }


    IEnumerator OnClick__p_plot(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        string index_str = param ["param0"] as string;
        int index = int.Parse (index_str);

        Debug.Log ("click");
        // The index is treated as a 1-based plot number, like the i + 1 values in RefreshItem.
        // Plots past plotLevel are locked and ignore the tap, while index equal to plotLevel still
        // opens.
        if (index > FriendModel.GetFriend(GetCurFriend()).plotLevel)
        {
            yield break;
        }

        var curFriend = GetCurFriend();

        var plotlevel = FriendModel.GetFriend(curFriend).hasReadLevel; 

        // The read request is sent only the first time a plot is opened.
        if (!plotlevel.Contains(index))
        {
            FriendModel.SendReadPlot((CSProto.Proto_FriendType)curFriend , index);
        }

        // The callback runs once the chat scene has loaded. It starts the chat for this plot and
        // then marks the plot read in local data.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene (SceneType.FriendChatScene, () => {
            FriendType type = GetCurFriend();
            GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendChatScene>().PlayChat(type, index);

            // The Contains check keeps hasReadLevel free of duplicates when a plot is opened
            // again.
            if (!Singleton<PlayerData>.Instance.friend.GetFriend(type).hasReadLevel.Contains(index))
            {
                Singleton<PlayerData>.Instance.friend.GetFriend(type).hasReadLevel.Add(index);
            }

        });
    }


    IEnumerator OnClick_close_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // None means no origin was recorded, so navigation falls back to the scene manager's
        // history.
        if (m_closeToScene == SceneType.None) {
            GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene ();
        } else {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene (m_closeToScene);
        }
        yield break;
    }

    /// <summary>
    /// 播放进度动画
    /// </summary>
    public void PlayAnimation()
    {
        //好感度进度条
        FriendType curFriend = GetCurFriend();
        FriendItem friend = Singleton<PlayerData>.Instance.friend.GetFriend(curFriend);

        // Nothing happens when the friend is missing or liking has not changed since the last
        // stored value. Otherwise the stored last liking is brought up to date through PlayerData.
        if (friend == null || friend.lastLiking == friend.liking)
        {
            
            return ;
        }
        Singleton<PlayerData>.Instance.friend.RefreshLastLiking(curFriend);

    }


    /// <summary>
    /// Fills the current page's liking bar toward to / 100, then marks progress points. Points
    /// first crossed in this gain get tab 2, and after three seconds every point reached gets tab
    /// 1.
    /// </summary>
    IEnumerator AddLikingAnimation(int from, int to)
    {
        UISlider slider = m_dmpd_friend_drag_panel.curPageTrans.ExChild("likability",true).ExChild("progress_bar",true).GetComponent<UISlider>();
        Transform pointsTran = m_dmpd_friend_drag_panel.curPageTrans.ExChild("likability",true).ExChild("points",true);
        while (slider.value < to / 100f)
        {
            // The bar grows by (to - from) / 100 per second. With from 20 and to 70 that is 0.5
            // per second, so starting from 0.2 it reaches 0.7 in about one second.
            slider.value += (to - from) / 100f / 1f * Time.deltaTime;

            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForSeconds(0.5f);
        int[] unlockPlotLiking = new int[Singleton<PlayerData>.Instance.friend.GetFriend(GetCurFriend()).GetPlotCount()];
        for (int i = 0; i < unlockPlotLiking.Length; i++)
        {
            // Unlock liking per plot, read from config by friend type and 1-based plot number.
            unlockPlotLiking[i] = GameConfig.FriendPlotChat((int)GetCurFriend(), i + 1).unlockLiking;
        }
        for (int i = 0; i < pointsTran.childCount; i++)
        {
            // A point counts as newly crossed when its unlock liking is above the old value and at
            // most the new one. For from 40, to 70, a point at 50 is crossed, while points at 30
            // and 80 are not.
            if (unlockPlotLiking[i] > from && to >= unlockPlotLiking[i])
            {
                pointsTran.GetChild(i).ExComponet<TabGroup>().SetTab(2);
            }
        }
        yield return new WaitForSeconds(3);
        for (int i = 0; i < pointsTran.childCount; i++)
        {
            if (unlockPlotLiking[i] <= to)
            {
                pointsTran.GetChild(i).ExComponet<TabGroup>().SetTab(1);
            }
        }
    }

    /// <summary>
    /// Selects a friend's page by its 0-based index and then updates the liking state for that
    /// friend.
    /// </summary>
    public void SetCurPage(int index)
    {
        m_dmpd_friend_drag_panel.SetCurPage (index);
        PlayAnimation ();

    }

    public FriendType GetCurFriend()
    {
        // The inverse of SetCurPage's mapping: page 0 is friend type 1.
        return (FriendType)(m_dmpd_friend_drag_panel.curPage +1);
    }
}
