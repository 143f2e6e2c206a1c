/*
 * Shows a popup with one friend's bond details and letters in a scroll view: item 0 is a header
 * card with the friend's info, and items 1..N are the friend's letters. Open subscribes to model
 * events and starts paging at 1, and Close unsubscribes. Refresh(int) must follow Open, because it
 * loads the friend's data and uses the fold-state dictionary that Open creates. Dragging to the
 * bottom requests the next page, and each non-first reply rebuilds the list. Update refreshes the
 * countdown for establishing or breaking the bond, and the popup closes when less than a second
 * remains.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//信件详情
public class FetterLettersDetailUI : PopUIBase
{
    private UIScrollView m_sv_scroll_view;
    private UIGrid m_grid_scroll_view;
    private ObjInstantian m_objIns_scroll_view;
    /// <summary>
    /// Index 0 is the header card, and index i holds LetterList[i - 1].
    /// </summary>
    private List<Transform> m_items_scroll_view;
    private Transform m_relieveTime;

    private FetterFriendItem m_data;
    /// <summary>
    /// Next page to request. Open resets it to 1, and getInfo increments it after each request.
    /// </summary>
    private int pageNum;

    /// <summary>
    /// Expanded state per item index, kept across list rebuilds so new pages don't re-collapse
    /// letters the user opened. Open recreates it.
    /// </summary>
    private Dictionary<int, bool> bshowDic;

    // Use this for initialization
    public override void Init()
    {
        base.Init();
        string[] names = { };
        // An empty array is passed, so no child names are registered here.
        ParserNeedTrans(names);
        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
        m_items_scroll_view = new List<Transform>();
        m_relieveTime = transform.ExChild("relieve_root").ExChild("time_lb");

        // Pins the countdown root 50 units below the top edge; a real height of 1280 gives y = 640
        // - 50 = 590.
        transform.ExChild("relieve_root").localPosition = new Vector3(0, AppSettingModel.NGUIRealSize.y / 2.0f - 50.0f, 0);
    }
    #region open close
    public override void Open(params object[] param)
    {
        base.Open(param);
        bshowDic = new Dictionary<int, bool>();
        pageNum = 1;
        FetterModel.RelieveRelationOver += RelieveRelationOver;
        FetterModel.FriendsMailListRetOver += FriendsMailListRetOver;
        m_sv_scroll_view.onDragFinished += onDragFinished;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        FetterModel.RelieveRelationOver -= RelieveRelationOver;
        FetterModel.FriendsMailListRetOver -= FriendsMailListRetOver;
        m_sv_scroll_view.onDragFinished -= onDragFinished;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    protected override void Update()
    {
        base.Update();
        // Refreshes the countdown only every 22nd frame, not every frame.
        if (Time.frameCount % 22 == 0)
        {
            RefreshRelieveTime();
        }
    }
    #endregion

    #region data

    public void Refresh(int userID)
    {
        // Loads the friend, then fills the button state, the list (resetting its position) and the
        // countdown.
        m_data = FetterModel.GetFetterInfo(userID);
        RefreshRelieve();
        Refresh_scroll_view(true);
        RefreshRelieveTime();
    }

    #endregion
    #region event
    private void onDragFinished()
    {
        m_sv_scroll_view.UpdateScrollbars(true);
        // With bounds.min passed as both points, the y offset is treated as "at the bottom" when
        // it is at most 0.5.
        Vector3 constraint = m_sv_scroll_view.panel.CalculateConstrainOffset(m_sv_scroll_view.bounds.min, m_sv_scroll_view.bounds.min);
        if (constraint.y <= 0.5f)//在底部
        {
            getInfo();
        }
    }

    private void getInfo()
    {
        // Page count is MailCount / 3 rounded up, e.g. 7 mails gives 2 + 1 = 3. Starting from
        // pageNum 1, this requests pages 1 and 2 and then stops.
        int lengh = m_data.MailCount / 3 + (m_data.MailCount % 3 == 0 ? 0 : 1);
        if (pageNum < lengh)
        {
            FetterModel.FriendsMailListReq(m_data.RoleId, pageNum);
            ++ pageNum;
        }
    }

    private void  FriendsMailListRetOver(bool bSucc, string err, int id, bool first)
    {
        if (bSucc)
        {
            // A reply flagged first is ignored here. Later pages rebuild the list without
            // resetting the scroll position.
            if (!first)
                Refresh_scroll_view(false);
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    private void RelieveRelationOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshRelieve();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    //#刷新
    public void RefreshRelieve()
    {
        FetterFriendItem fetterInfo = m_data;
        // The relieve button and the countdown root are mutually exclusive. The button shows only
        // when the bond is neither being established nor being broken.
        transform.ExChild("relieve_btn").ExSetActive(!(fetterInfo.IsRelieving() || fetterInfo.IsEstablish()));
        transform.ExChild("relieve_root").ExSetActive(fetterInfo.IsRelieving() || fetterInfo.IsEstablish());
    }

    private void RefreshRelieveTime()
    {
        if (m_data != null)
        {
            if (m_data.IsEstablish())
            {
                // Tab 0 shows the establish countdown and tab 1 the relieve countdown.
                // m_relieveTime is re-fetched from whichever tab is active.
                m_relieveTime = transform.ExChild("relieve_root").ExSetTab(0).ExChild("time_lb");
                // The first 8 characters of the TimeSpan string, e.g. "01:02:03.4560000" becomes
                // "01:02:03".
                m_relieveTime.ExSetLocalLabelParam(m_data.SurplusEstablishTime.ToString().Substring(0, 8));
                if (m_data.SurplusEstablishTime.TotalMilliseconds < 1000)
                {
                    Close();
                }
            }
            else if (m_data.IsRelieving())
            {
                m_relieveTime = transform.ExChild("relieve_root").ExSetTab(1).ExChild("time_lb");
                m_relieveTime.ExSetLocalLabelParam(m_data.SurplusRelieveTime.ToString().Substring(0, 8));
                if (m_data.SurplusRelieveTime.TotalMilliseconds < 1000)
                {
                    Close();
                }
            }
        }
    }

    private void ShowContentAll(bool bShow, int index, bool bBlockAline = false)
    {
        StartCoroutine(ShowContentAllIE(bShow, index,bBlockAline));
    }

    IEnumerator ShowContentAllIE(bool bShow, int index, bool bBlockAline = false)
    {
        // Works on the item's active tab: tab 0 for the header, tab 1 for letters.
        Transform cur = m_items_scroll_view[index].GetComponent<TabGroup>().curTabTransform;
        cur.ExChild("down_root").ExChild("fold_tab_btn").ExSetTab(bShow ? 0 : 1);
        Transform contentAll = cur.ExChild("content_root");
        //判断是收缩状态时是否需要收缩
        bool bShowContent = contentAll.ExChild("content_lb_short").ExComponet<ClampContentBetterLb>().bProcess;
        // Switches to the expanded content tab only when expanding and the short label reported
        // bProcess. Otherwise it stays on tab 0.
        contentAll.ExSetTab(bShowContent && bShow ? 1 : 0);
        // Letters hide their unread marker when opened and resize their style background. The
        // header resizes big_bg instead.
        if (index != 0)
        {
            if (bShow)
            {
                cur.ExChild("unread_sp").ExSetActive(false);
            }
            contentAll.ExChild("date_time").ExBlockAlineRefresh();            
            TabGroup tabGroup = cur.ExChild("letter_style_root").ExComponet<TabGroup>();
            tabGroup.curTabTransform.ExContentResizeBgRefresh();
        }
        else
        {
            cur.ExChild("big_bg").ExContentResizeBgRefresh();
        }
        cur.ExChild("down_root").ExBlockAlineRefresh();
        if (bBlockAline)
        {
            // The item's height changed, so every later item is re-stacked under its predecessor,
            // in order.
            for (int i = index + 1; i < m_items_scroll_view.Count; i++)
            {
                ItemBlockAline(i);
            }
        }
        // Waits one frame so the new layout is in place before the scroll view is clamped to its
        // bounds.
        yield return 0;
        m_sv_scroll_view.RestrictWithinBoundsBetter();
    }

    private void ItemBlockAline(int cur)
    {
        int last = cur - 1;
        if (last < 0)
        {
            return;
        }
        Transform lastTran = m_items_scroll_view[last];
        Transform cur1 = m_items_scroll_view[cur];
        // Places item cur 10 units below item cur - 1. Item 0 is never moved.
        cur1.ExBlockAline(lastTran, 10.0f);//将上一个父节点作为重点
    }

    //回信
    private IEnumerator OnClick_reply_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        // Hands the current friend to the model before leaving for the detail scene.
        FetterModel.GetChooseItem(this.m_data);
        Close();
        SceneManager.Instance.LoadScene(SceneType.FetterDetailScene);
        Close();
        yield break;
    }

    //解除/中断
    private IEnumerator OnClick_relieve_btn()
    {
        MusicManager.Instance.PlaySE("Common/click");
        // Sends the relieve request, asks for a fresh friend list, then closes.
        FetterModel.RelieveRelationReq(m_data.RoleId);
        FetterModel.GetFriendInfoListReq();
        Close();
        yield break;
    }


    private void Refresh_scroll_view(bool isFirst)
    {
        FetterFriendItem fetterInfo = m_data;

        // One extra object for the header card. With 4 letters, 5 items are instantiated.
        int objCount = (fetterInfo.LetterList.Count) + 1;
        m_objIns_scroll_view.Instantiate(objCount, ref m_items_scroll_view);
        RefreshFetterInfo(m_items_scroll_view[0]);
        for (int i = 1, imax = m_items_scroll_view.Count; i < imax; i++)
        {
            Transform item = m_items_scroll_view[i];
            SetItemValue_scroll_view(item, i, fetterInfo.LetterList[i - 1]);
        }

        if (isFirst)
        {
            // Only the first fill jumps to the top. Page appends keep the user's place.
            m_sv_scroll_view.ResetPosition();
        }
    }
    public void RefreshFetterInfo(Transform trans)
    {
        Transform tab = trans.ExSetTab(0);

        // The header's params are index 0 and mail id 0, so folding it sends no read-status
        // request.
        trans.ExSetAllParam(0, 0);
        FetterFriendItem data = m_data;

        //设置头像
        string iconPath = FetterHelper.GetFetterPhotoIconPath(data.PhotoID);
        tab.ExChild("head_root").ExChild("head_icon").ExSetIconLimit(iconPath);
        //性别
        tab.ExChild("sex_root").ExSetTab(data.Sex);
        tab.ExChild("name").ExSetLabel(data.Nick);
        // Days are rounded up, e.g. 2.3 is shown as "3".
        tab.ExChild("day_count").ExSetLocalLabelParam(System.Math.Ceiling(data.EstablishDate).ToString());
        tab.ExChild("letter_count").ExSetLocalLabelParam(data.MailCount.ToString());


        Transform gridHandTr = tab.ExChild("content").ExChild("like_grid");
        int visibleLikeLevelCount = FetterModel.Like2StarCount(data);
        // Shows the first visibleLikeLevelCount stars; with 5 children and a count of 3, stars 0–2
        // are shown.
        for (int i = 0; i < gridHandTr.childCount; i++)
        {
            gridHandTr.GetChild(i).ExSetActive(i < visibleLikeLevelCount);
        }

        //满级特效
        tab.ExChild("head_root").ExChild("bg_max_like").ExSetActive(visibleLikeLevelCount >= gridHandTr.childCount);

        //设置内容
        Transform contentRoot = tab.ExChild("content_root");
        contentRoot.ExChild("content_lb_long").ExSetLabel(data.Introduce);
        Transform contentLb = contentRoot.ExChild("content_lb_short");
        contentLb.ExSetLabel(data.Introduce);
        // Refreshing the clamped label sets the bProcess flag that ShowContentAllIE reads.
        contentLb.ExComponet<ClampContentBetterLb>().Refresh();
        //展开内容状态一直保存下去哈  --状态是否展开 0折叠 1展开

        if (bshowDic.ContainsKey(0))
            ShowContentAll(bshowDic[0], 0);
        else
        {
            bshowDic.Add(0, false);
            // The first display collapses the header and re-stacks every letter below it.
            ShowContentAll(false, 0, true);
        }
    }
    private void SetItemValue_scroll_view(Transform trans, int index, FetterDetailItem data)
    {
        // Stores index and mail id on the item; OnClick_fold_tab_btn parses them back from the
        // item's name.
        trans.ExSetAllParam(index, data.mailId);

        Transform tab = trans.ExSetTab(1);

        tab.ExChild("unread_sp").ExSetActive(data.unread);

        // letterStyle is 1-based while tabs are 0-based, so style 1 selects tab 0.
        tab.ExChild("letter_style_root").ExSetTab(data.letterStyle - 1);
        tab.ExChild("down_root").ExChild("sp_root").ExSetTab(data.letterStyle - 1);
        Transform contentRoot = tab.ExChild("content_root");
        contentRoot.ExChild("content_lb_long").ExSetLabel(data.content);
        Transform contentLb = contentRoot.ExChild("content_lb_short");
        contentLb.ExSetLabel(data.content);
        contentLb.ExComponet<ClampContentBetterLb>().Refresh();
        //设置日期
        contentRoot.ExChild("date_time").ExSetLabel(data.time.ToString("yyyy/MM/dd"));

        //设置块元素对齐
        ItemBlockAline(index);

        if (bshowDic.ContainsKey(index))
            ShowContentAll(bshowDic[index], index);
        else
        {
            bshowDic.Add(index, false);
            // No chained re-stacking here, since each letter is stacked on the previous one just
            // above.
            ShowContentAll(false, index);
        }
    }

    //展开/收缩 tab按钮
    IEnumerator OnClick_fold_tab_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        Transform transform = param["transform"] as Transform;

        // The button sits at item/tab/down_root/fold_tab_btn, so three parents up reaches the item
        // whose name holds [index, mailId].
        List<string> strParam = GetParams(transform.parent.parent.parent.name);
        int index = int.Parse(strParam[0]);
        // Tab index 1 on the button means expand. ShowContentAllIE then sets the button to tab 0
        // when expanded and tab 1 when collapsed.
        bool bShow = transform.ExComponet<TabGroup>().curIndex == 1;
        ShowContentAll(bShow, index, true);
        bshowDic[index] = bShow;

        long mailId = long.Parse(strParam[1]); 
        if (mailId != 0)
        {
            // Every fold click on a letter sends a read-status update for that mail.
            FetterModel.UpdateFriendMailStatusReq(mailId);
        }
        yield return null;
    }



    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        // Collapses letters 1..Count and re-stacks them before closing. The header and bshowDic
        // are left as they are.
        for (int i = 1; i < m_data.LetterList.Count + 1; i++)
        {
            ShowContentAll(false, i, true);
        }
        Close();
        yield return null;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        yield break;
    }
    #endregion
}
