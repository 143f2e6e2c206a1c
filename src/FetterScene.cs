/*
 * Drives a screen that shows the player's own profile card and a paged list of friend cards, and
 * keeps both in step with FetterModel's request and response events. Open sends two requests and
 * subscribes five FetterModel completion handlers; Close removes the same five, so every Open
 * needs a matching Close or the handlers would stack and fire more than once. tabNow picks between
 * the main_tab and animation_tab views, and Refresh re-reads PlayerData's fetter data to redraw
 * the tab, the profile and the list. The drag panel calls SetItemValueDync_drag_panel for each
 * slot. That method starts per-card countdown coroutines, which tick once a second until a status
 * change makes them re-request the friend list. The OnClick_ coroutines play a click sound and
 * then open a window, switch tab or send a request.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;

public class FetterScene : SceneBase
{
    /// <summary>
    /// 0 selects the main_tab view; any other value selects animation_tab, both in
    /// RefreshFetterInfo and RefreshDesLb, and the value is also handed to the "tab" TabGroup.
    /// </summary>
    int tabNow = 0;
    /// <summary>
    /// Cached by RefreshFetterInfo from PlayerData; OnClick_more_name reads its Nick, so it stays
    /// null until RefreshFetterInfo has run once.
    /// </summary>
    FetterItem fetterItem = null;
    DragMovePagePanelDync m_dmpd_drag_panel = null;
    /// <summary>
    /// Count of page dots hidden on each RefreshPageNum pass; dian_grid needs at least this many
    /// children, and at least as many as the panel's pageCount.
    /// </summary>
    int MaxPage = 5;
    /// <summary>
    /// Snapshot of MatchEnable taken in RefreshFetterInfo; OnClick_connect_root flips the shared
    /// flag from this snapshot, not from the live value.
    /// </summary>
    bool MachEnable = false;
    public override void Init()
    {
        base.Init();

        // The array is empty, so ParserNeedTrans is given no labels here.
        string[] tNeedTransArr = {  };
        ParserNeedTrans(tNeedTransArr);

        m_dmpd_drag_panel = this.transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();
        // Both callbacks are wired in Init, before any Refresh_drag_panel call, so the panel can
        // fill slots from the first refresh on.
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;
        tabNow = 0;

    }
    public override void Open()
    {
        base.Open();
        // The requests go out before the handlers are attached; the Refresh below draws from
        // whatever PlayerData already holds, and the handlers redraw once the replies are raised.
        FetterModel.GetFriendInfoReq();
        FetterModel.GetFriendInfoListReq();
        FetterModel.OnGetFriendInfoOver += OnGetFriendInfoOver;
        FetterModel.UpdateFriendInfoOver += UpdateFriendInfoOver;
        FetterModel.GetFriendInfoListOver += GetFriendInfoListOver;
        FetterModel.FriendsMailListRetOver += FriendsMailListRetOver;
        FetterModel.MatchingFriendsOver += MatchingFriendsOver;
        // Resetting here makes each opening start on the main_tab view.
        tabNow = 0;
		Refresh ();
        RefreshDesLb();
    }
    public override void Close()
    {
        base.Close();
        FetterModel.OnGetFriendInfoOver -= OnGetFriendInfoOver;
        FetterModel.UpdateFriendInfoOver -= UpdateFriendInfoOver;
        FetterModel.GetFriendInfoListOver -= GetFriendInfoListOver;
        FetterModel.FriendsMailListRetOver -= FriendsMailListRetOver;
        FetterModel.MatchingFriendsOver -= MatchingFriendsOver;
        StopCoroutine("RefreshRelieveTime");
    }
    public override void UnInit()
    {
        base.UnInit();
    }
    public override void Refresh()
    {
        base.Refresh();
		// The tab is set first, because RefreshFetterInfo only writes to the view that tabNow
		// selects.
		FreshTab();
		RefreshFetterInfo();
        Refresh_drag_panel();
    }
	void RefreshFetterInfo()
	{
        // Re-read on every call, so edits other windows make to myFetterItem show on the next
        // refresh.
        fetterItem = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
        MachEnable = fetterItem.MatchEnable;
        if (tabNow == 0)
        {
            // The open and close backgrounds are mutually exclusive; the label switches between
            // TABLEID_FETTER_5_6 when matching is on and 5_5 when it is off.
            if (fetterItem.MatchEnable)
            {
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("bg_open").ExSetActive(true);
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("bg_close").ExSetActive(false);
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("lb").ExSetLocalLabel((int)TableID.TABLEID_FETTER_5_6);
            }
            else
            {
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("bg_open").ExSetActive(false);
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("bg_close").ExSetActive(true);
                this.transform.ExChild("main_tab").ExChild("connect_root").ExChild("lb").ExSetLocalLabel((int)TableID.TABLEID_FETTER_5_5);
            }

            // Re-enabled first because the default case below may have hidden the whole group on
            // an earlier pass.
            this.transform.ExChild("main_tab").ExChild("sex_root").ExSetActive(true);
            switch (fetterItem.Sex)
            {
                case 0:
                    this.transform.ExChild("main_tab").ExChild("sex_root").ExChild("girl_sp").ExSetActive(false);
                    this.transform.ExChild("main_tab").ExChild("sex_root").ExChild("boy_sp").ExSetActive(true);
                    break;
                case 1:
                    this.transform.ExChild("main_tab").ExChild("sex_root").ExChild("girl_sp").ExSetActive(true);
                    this.transform.ExChild("main_tab").ExChild("sex_root").ExChild("boy_sp").ExSetActive(false);
                    break;
                default:
                    // An unknown sex value hides the whole sex icon group; 0 or 1 shows it again.
                    this.transform.ExChild("main_tab").ExChild("sex_root").ExSetActive(false);
                    break;
            }
            // An empty or null nick shows a placeholder rather than a blank label.
            if (string.IsNullOrEmpty(fetterItem.Nick)) {
                this.transform.ExChild("main_tab").ExChild("name_lb").ExSetLabel("?????");
            }
            else
            {

			this.transform.ExChild("main_tab").ExChild("name_lb").ExSetLabel(fetterItem.Nick);
            }
            // Only IDs above 100 count as a chosen photo: PhotoID 101 shows its icon, while 100 or
            // lower shows the default sprite.
            if (fetterItem.PhotoID > 100)
            {
                this.transform.ExChild("main_tab").ExChild("photo_root").ExChild("tx").ExSetActive(true);
                this.transform.ExChild("main_tab").ExChild("photo_root").ExChild("tx").ExSetIcon(FetterHelper.GetFetterPhotoIconPath(fetterItem.PhotoID));
                this.transform.ExChild("main_tab").ExChild("photo_root").ExChild("default_sp").ExSetActive(false);
            }
            else
            {
                this.transform.ExChild("main_tab").ExChild("photo_root").ExChild("tx").ExSetActive(false);
                this.transform.ExChild("main_tab").ExChild("photo_root").ExChild("default_sp").ExSetActive(true);
            }
            
		}else
        {
            // Unlike main_tab, this view writes Nick and Introduce as they are, with no
            // placeholder for empty values.
            this.transform.ExChild("animation_tab").ExChild("bg2").ExChild("name").ExSetLabel(fetterItem.Nick);
            this.transform.ExChild("animation_tab").ExChild("bg4").ExChild("intruduce_lb").ExSetLabel(fetterItem.Introduce);

            this.transform.ExChild("animation_tab").ExChild("sex_root").ExSetActive(true);
            switch (fetterItem.Sex)
            {
                case 0:
                    this.transform.ExChild("animation_tab").ExChild("sex_root").ExChild("girl_sp").ExSetActive(false);
                    this.transform.ExChild("animation_tab").ExChild("sex_root").ExChild("boy_sp").ExSetActive(true);
                    break;
                case 1:
                    this.transform.ExChild("animation_tab").ExChild("sex_root").ExChild("girl_sp").ExSetActive(true);
                    this.transform.ExChild("animation_tab").ExChild("sex_root").ExChild("boy_sp").ExSetActive(false);
                    break;
                default:
                    this.transform.ExChild("animation_tab").ExChild("sex_root").ExSetActive(false);
                    break;
            }
            if (fetterItem.PhotoID > 100)
            {
                this.transform.ExChild("animation_tab").ExChild("photo_root").ExChild("tx").ExSetActive(true);
                this.transform.ExChild("animation_tab").ExChild("photo_root").ExChild("default_sp").ExSetActive(false);
                this.transform.ExChild("animation_tab").ExChild("photo_root").ExChild("tx").ExSetIcon(FetterHelper.GetFetterPhotoIconPath(fetterItem.PhotoID));
            }
            else
            {
                this.transform.ExChild("animation_tab").ExChild("photo_root").ExChild("tx").ExSetActive(false);
                this.transform.ExChild("animation_tab").ExChild("photo_root").ExChild("default_sp").ExSetActive(true);
            }
            
        }
	}
    void FreshTab()
    {
        this.transform.ExChild("tab").ExComponet<TabGroup>().SetTab(tabNow);
    }

    IEnumerator OnClick_more_intruduce(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterInputLbUI);
        Debug.Log("Event : OnClick_more_intruduce");
        yield break;
    }
    IEnumerator OnClick_more_sex(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterChooseSexUI);
        Debug.Log("Event : OnClick_more_sex");
        yield break;
    }
    IEnumerator OnClick_more_name(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The rename window is seeded with the current nick from the cached fetterItem.
        FetterRenameUI FetterRenameUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterRenameUI>();
        FetterRenameUI.Refresh(fetterItem.Nick);
        Debug.Log("Event : OnClick_more_name");
        yield break;
    }
    IEnumerator OnClick_more_photo(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FetterChoosePhotoUI);
        Debug.Log("Event : OnClick_more_photo");
        yield break;
    }
    void Refresh_drag_panel()
    {
        
		// Stops every coroutine on this component, which includes the per-card countdowns from the
		// previous fill, before the slots are rebuilt.
		StopAllCoroutines ();
        List<FetterFriendItem> FetterFriendItemList = Singleton<PlayerData>.Instance.fetterData.FetterItemList;
        // The slot count is rounded up to a multiple of 6 so the last page is full, and the extra
        // slots render as empty cards. For example, 7 friends give 12 slots, 6 give 6 and 13 give
        // 18. At most 5 increments are ever needed, so the 6-step loop always reaches a multiple.
        if (FetterFriendItemList.Count > 0)
        {
            int count = FetterFriendItemList.Count;
            for (int i = 0; i < 6; i++)
            {
                if (count % 6 == 0)
                    break;
                count++;
            }
            m_dmpd_drag_panel.Refresh(count, 0);
        }
        else
        {
            m_dmpd_drag_panel.Refresh(0, 0);
        }
        // Defers the UIGrid.Reposition by one frame, so it runs after this frame's changes to the
        // slots.
        StartCoroutine(Stop());
    }
	IEnumerator Stop()
	{
		yield return null;
		m_dmpd_drag_panel.transform.ExChild("panel_page_root").ExComponet<UIGrid>().Reposition();
	}
    void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        // An index past the end of the friend list returns null: the slot shows its empty tab and
        // its collider is turned off, so a padding card takes no clicks.
        var data = FetterModel.GetFetterFriendItemByIndex(index);
        if (data == null)
        {
            trans.GetComponent<TabGroup>().SetTab(1);
            trans.GetComponent<BoxCollider2D>().enabled = false;
            return;
        }
        else
        {
            trans.GetComponent<TabGroup>().SetTab(0);
            trans.GetComponent<BoxCollider2D>().enabled = true;
        }
        trans.ExSetAllParam(index);
        trans.ExChild("photo").ExChild("tx").ExSetIcon(FetterHelper.GetFetterPhotoIconPath(data.PhotoID));
		// Every star is hidden first and then the first Like2StarCount children are shown, so a
		// count of 3 lights children 0 to 2; Grid needs at least that many children.
		for(int i=0;i< trans.ExChild("Grid").childCount; i++)
		{
			trans.ExChild("Grid").GetChild(i).ExSetActive(false);
		}
        for (int i = 0; i < FetterModel.Like2StarCount(data); i++)
        {
            trans.ExChild("Grid").GetChild(i).ExSetActive(true);
        }
        // The gold border starts at 100 mails: 99 leaves it off and 100 turns it on.
        if (data.MailCount >= 100)
        {
            trans.ExChild("photo").ExChild("gold_bg").ExSetActive(true);
        }
        else
        {
            trans.ExChild("photo").ExChild("gold_bg").ExSetActive(false);
        }
        trans.ExChild("name").GetComponent<UILabel>().text = data.Nick;
		// A sex value other than 0 or 1 leaves both sprites as they already were on this slot.
		switch (data.Sex) 
		{
		case 0:
			trans.ExChild ("sex_root").ExChild ("girl_sp").ExSetActive (false);
			trans.ExChild ("sex_root").ExChild ("boy_sp").ExSetActive (true);
			break;
		case 1:
			trans.ExChild ("sex_root").ExChild ("girl_sp").ExSetActive (true);
			trans.ExChild ("sex_root").ExChild ("boy_sp").ExSetActive (false);
			break;
		default:
			break;
		}
        // Statuses 0/1 and 4/5 show a live countdown driven by RefreshRelieveTime, with different
        // follow/unfollow sprites and explain labels. Every other status shows days and mail
        // count. For example, an EstablishDate of 2.3 is rounded up and shown as 3 followed by the
        // TABLEID_FETTER_6_27 text.
        switch (data.Status)
        {
			case 0:
			case 1:
				trans.ExChild ("explain_sp").ExSetActive (true);
				trans.ExChild ("explain_sp").ExChild ("follow").ExSetActive (true);
				trans.ExChild ("explain_sp").ExChild ("unfollow").ExSetActive (false);
				trans.ExChild ("lb1").ExSetLocalLabel((int)TableID.TABLEID_FETTER_6_4);
				StartCoroutine(RefreshRelieveTime(trans, data));
				trans.ExChild ("explain_sp").ExChild("lb").ExSetLocalLabel((int)TableID.TABLEID_FETTER_6_24);
                break;
			case 4:
			case 5:
				trans.ExChild ("explain_sp").ExSetActive (true);
				trans.ExChild ("explain_sp").ExChild ("follow").ExSetActive (false);
				trans.ExChild ("explain_sp").ExChild ("unfollow").ExSetActive (true);
				trans.ExChild ("lb1").ExSetLocalLabel((int)TableID.TABLEID_FETTER_6_4);
				StartCoroutine(RefreshRelieveTime(trans, data));
				trans.ExChild ("explain_sp").ExChild("lb").ExSetLocalLabel((int)TableID.TABLEID_FETTER_6_31);
				trans.ExChild ("explain_sp").ExChild("lb").ExSetLocalLabelParam(new string[]{ string.Empty });
                break;
			default:
                trans.ExChild ("explain_sp").ExSetActive (false);
				var Daylb = trans.ExChild ("lb1").GetComponent<UILabel> ();
                Daylb.text = Math.Ceiling(data.EstablishDate).ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_27);
                trans.ExChild ("lb2").GetComponent<UILabel> ().text = data.MailCount.ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_28);
                break;
        }
    }

    /// <summary>
    /// Runs one tick and then starts a fresh copy of itself after one second, so each card has one
    /// live chain. For spans under a day, TimeSpan.ToString gives hh:mm:ss.fffffff, and the first 8
    /// characters keep hh:mm:ss (01:02:03.4560000 becomes 01:02:03). Once the remainder falls to
    /// the 1900 ms threshold, the chain ends by re-requesting the friend list;
    /// GetFriendInfoListOver then rebuilds the cards. If the item has already left its establishing
    /// or relieving state, the card switches to the days and mail view and the chain stops.
    /// </summary>
    IEnumerator RefreshRelieveTime(Transform trans, FetterFriendItem data)
    {
        var Status = data.Status;
        switch (Status)
        {
            case 0:
            case 1:
                trans.ExChild("lb2").ExSetLabel(data.SurplusEstablishTime.ToString().Substring(0, 8));
                // Status 0/1 re-requests at 1900 ms or less, while 4/5 below uses a strict
                // less-than.
                if (data.SurplusEstablishTime.TotalMilliseconds <= 1900)
                {
                    FetterModel.GetFriendInfoListReq();
                }
                else
                {
                    if (!data.IsEstablish())
                    {
                        trans.ExChild("explain_sp").ExSetActive(false);
                        var Daylb = trans.ExChild("lb1").GetComponent<UILabel>();
                        Daylb.text = Math.Ceiling(data.EstablishDate).ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_27);
                        trans.ExChild("lb2").GetComponent<UILabel>().text = data.MailCount.ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_28);
                    }
                    else
                    {
                        yield return new WaitForSeconds(1);
                        // Unity's overloaded == makes a destroyed transform compare equal to null,
                        // so the chain stops once the card object is gone.
                        if (trans != null)
                            StartCoroutine(RefreshRelieveTime(trans, data));
                    }
                }
                break;
            case 4:
            case 5:
                trans.ExChild("lb2").ExSetLabel(data.SurplusRelieveTime.ToString().Substring(0, 8));
                if (data.SurplusRelieveTime.TotalMilliseconds < 1900)
                {
                    FetterModel.GetFriendInfoListReq();
                }
                else
                {
                    if (!data.IsRelieving())
                    {
                        trans.ExChild("explain_sp").ExSetActive(false);
                        var Daylb = trans.ExChild("lb1").GetComponent<UILabel>();
                        Daylb.text = Math.Ceiling(data.EstablishDate).ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_27);
                        trans.ExChild("lb2").GetComponent<UILabel>().text = data.MailCount.ToString() + LanguageModel.GetLabel((int)TableID.TABLEID_FETTER_6_28);
                    }
                    else
                    {
                        yield return new WaitForSeconds(1);
                        if (trans != null)
                            StartCoroutine(RefreshRelieveTime(trans, data));
                    }
                }
                break;
            default:
                break;
        }
    }
    public void OnPageChange_drag_panel(int page)
    {
        UnityEngine.Debug.Log("OnPageChange_drag_panel : " + page.ToString());
        RefreshPageNum();
    }
    /// <summary>
    /// curPage is 0-based and is turned into a 1-based page; both values are clamped to at least 1,
    /// so an empty list still shows one dot. All MaxPage dots are hidden, then one per page is
    /// shown with dian_choice on, except the current page, where it is off. For example, curPage 1
    /// with 3 pages shows three dots, and only the second has dian_choice hidden.
    /// </summary>
    public void RefreshPageNum()
    {
        var tCurPage = m_dmpd_drag_panel.curPage + 1;
        var tTotalPage = m_dmpd_drag_panel.pageCount;
        tCurPage = tCurPage <= 0 ? 1 : tCurPage;
        tTotalPage = tTotalPage <= 0 ? 1 : tTotalPage;
        for (int i = 0; i < MaxPage; i++)
        {
            transform.ExChild("dian_grid").GetChild(i).ExSetActive(false);
        }
        for (int i = 0; i < tTotalPage; i++)
        {
            transform.ExChild("dian_grid").GetChild(i).ExSetActive(true);
            transform.ExChild("dian_grid").GetChild(i).ExChild("dian_choice").ExSetActive(true);

            if (i == tCurPage - 1)
            {
                transform.ExChild("dian_grid").GetChild(i).ExChild("dian_choice").ExSetActive(false);
            }
        }
    }
	/// <summary>
	/// Only Open calls this, so the description changes once per opening rather than on every
	/// Refresh.
	/// </summary>
	void RefreshDesLb() {
        if (tabNow == 0)
        {
            // Random.Range with int arguments excludes the upper bound, so the id is drawn from
            // TABLEID_FETTER_1 up to but not including TABLEID_FETTER_4.
            this.transform.ExChild("main_tab").ExChild("lb_de").ExSetLocalLabel(UnityEngine.Random.Range((int)TableID.TABLEID_FETTER_1, (int)TableID.TABLEID_FETTER_4));
        }
        else
        {
            this.transform.ExChild("animation_tab").ExChild("lb_de").ExSetLocalLabel(UnityEngine.Random.Range((int)TableID.TABLEID_FETTER_1, (int)TableID.TABLEID_FETTER_4));
        }
	}
    void OnGetFriendInfoOver(bool succ, string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    void GetFriendInfoListOver(bool succ, string err, List<FetterFriendItem> FetterEventList)
    {
        if (succ)
        {
            // Refresh calls StopAllCoroutines through Refresh_drag_panel, so DoFetterEvent has to
            // be started after it, or it would be stopped at once.
            Refresh();
            StopCoroutine("DoFetterEvent");
            StartCoroutine(DoFetterEvent(FetterEventList));
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    /// <summary>
    /// Takes items off the front of the caller's list, so the list is emptied as it goes. Before
    /// each notice it waits a frame at a time while any window is open, which makes notices appear
    /// one by one. Statuses 2, 3, 4 and 6 open a FetterNoticeUI; 3 and 6 share the same text, and
    /// any other status is dropped without a notice.
    /// </summary>
    IEnumerator DoFetterEvent(List<FetterFriendItem> FetterEventList)
    {
        if (FetterEventList != null)
        {
            while (FetterEventList.Count > 0)
            {
                while (GlobalMonoSingleton<WindowManager>.Instance.IsLeastOneWindowOpen())
                {
                    yield return null;
                }
                FetterFriendItem data = FetterEventList[0];
                FetterEventList.RemoveAt(0);
                switch (data.Status)
                {
                    case 2:
                        FetterNoticeUI FetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                        FetterNoticeUI.RrefreshParm((int)TableID.TABLEID_FETTER_5_3, data.Nick);
                        break;
                    case 3:
                        FetterNoticeUI FetterNoticeUI1 = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                        FetterNoticeUI1.RrefreshParm((int)TableID.TABLEID_FETTER_5_4, data.Nick);
                        break;
                    case 4:
                        FetterNoticeUI FetterNoticeUI2 = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                        FetterNoticeUI2.RrefreshParm((int)TableID.TABLEID_FETTER_5_2, data.Nick);
                        break;
                    case 6:
                        FetterNoticeUI FetterNoticeUI3 = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                        FetterNoticeUI3.RrefreshParm((int)TableID.TABLEID_FETTER_5_4, data.Nick);
                        break;
                    default:
                        break;
                }
            }
        }
        yield break;
    }
    void UpdateFriendInfoOver(bool succ, string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        // The clicked card's index arrives as the param0 string and is parsed with int.Parse, then
        // looked up in the friend list.
        var tString = param["param0"] as string;

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var tFetterFriendItemIndex = int.Parse(tString);
        var data = FetterModel.GetFetterFriendItemByIndex(tFetterFriendItemIndex);
        // The chosen item is handed to FetterModel before the mail-list request, whose reply is
        // handled by FriendsMailListRetOver.
        FetterModel.GetChooseItem(data);
        Debug.Log("click");
        FetterModel.FriendsMailListReq(data.RoleId, 0);
        Debug.Log("Event : OnClick__p__p_item");
        yield break;
    }

    /// <summary>
    /// A successful reply opens the letters window only when first is true; other successful
    /// replies do nothing here. Failures go to HandleLog rather than HandleErr.
    /// </summary>
    void FriendsMailListRetOver(bool bSucc, string err, int id, bool first)
    {
        if (bSucc)
        {
            if (first)
            {
                FetterLettersDetailUI FetterLettersDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterLettersDetailUI>();
                FetterLettersDetailUI.Refresh(id);
            }
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }
    IEnumerator OnClick_more(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_more");
        yield break;
    }
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Going back to tab 0 uses a full Refresh, which also rebuilds the friend list and
        // restarts its countdowns, unlike the tab switches that only call FreshTab and
        // RefreshFetterInfo.
        tabNow = 0;
        Refresh();
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }
    IEnumerator OnClick_qipao_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_qipao_btn");
        yield break;
    }
    IEnumerator OnClick_find_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_find_btn");
        FetterItem Info = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
        // A profile counts as incomplete when the intro or nick is empty or PhotoID is below 100;
        // the notice's OK action moves to tab 1 so the player can fill it in.
        if (string.IsNullOrEmpty(Info.Introduce) || string.IsNullOrEmpty(Info.Nick) || Info.PhotoID < 100)
        {
            FetterNoticeUI FetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
            FetterNoticeUI.Refresh((int)TableID.TABLEID_FETTER_6_20, 0);
            FetterNoticeUI.onOkEvent = () =>
            {
                tabNow = 1;
                FreshTab();
                RefreshFetterInfo();
            };

        }
        else
        {
            List<FetterFriendItem> FetterFriendItemList = Singleton<PlayerData>.Instance.fetterData.FetterItemList;
            // The check is strictly greater-than: with a maximum of 5, a player with 5 friends
            // still gets the matching request, and 6 friends show the TABLEID_FETTER_6_21 notice.
            if (FetterFriendItemList.Count > FetterHelper.GetMatchMaxLength())
            {
                FetterNoticeUI FetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                FetterNoticeUI.Refresh((int)TableID.TABLEID_FETTER_6_21, 0);
            }
            else
            {
                FetterModel.MatchingFriendsReq();
            }
        }
        yield break;
    }
    void MatchingFriendsOver(bool bsucc, string msgErr, List<FetterItem> fetterItems)
    {
        if (bsucc)
        {
            // A null or empty match list is treated as no result and shows the TABLEID_FETTER_6_29
            // notice rather than the search window.
            if (fetterItems != null && fetterItems.Count > 0)
            {
                FetterSearchUI FetterSearchUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterSearchUI>();
                FetterSearchUI.StartMatchingFriends(fetterItems);
            }
            else
            {
                FetterNoticeUI FetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
                FetterNoticeUI.Refresh((int)TableID.TABLEID_FETTER_6_29, 0);
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(msgErr);
        }
    }

    IEnumerator OnClick_write_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // RefreshDesLb is not run again here, so the animation_tab description keeps whatever text
        // it last held.
        tabNow = 1;
        FreshTab();
        RefreshFetterInfo();
        Debug.Log("Event : OnClick_write_btn");
        yield break;
    }
    IEnumerator OnClick_photo_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_photo_root");
        yield break;
    }
    IEnumerator OnClick_sp(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(PromptType.Fetter);
        Debug.Log("Event : OnClick_explain_root");
        yield break;
    }
    IEnumerator OnClick_back_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }
    IEnumerator OnClick_connect_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        FetterItem Info = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
        if (string.IsNullOrEmpty(Info.Introduce) || string.IsNullOrEmpty(Info.Nick) || Info.PhotoID < 100)
        {
            FetterNoticeUI FetterNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FetterNoticeUI>();
            FetterNoticeUI.Refresh((int)TableID.TABLEID_FETTER_6_20, 0);
            FetterNoticeUI.onOkEvent = () =>
            {
                tabNow = 1;
                FreshTab();
                RefreshFetterInfo();
            };

        }
        else
        {
            // The flag is written on the shared PlayerData item before UpdateFriendInfoReq, and
            // the view is redrawn from that local value at once; UpdateFriendInfoOver refreshes
            // again when the reply succeeds.
            Singleton<PlayerData>.Instance.fetterData.myFetterItem.MatchEnable = !MachEnable;
            FetterModel.UpdateFriendInfoReq();
            RefreshFetterInfo();
        }
        Debug.Log("Event : OnClick_connect_root");
        yield break;
    }
}
