/*
 * Shows specialty records in a paged drag panel with a "current / total" page label. Open
 * subscribes to SpecialtyModel.OnGetSpecialty, sends a request and refreshes at once from the data
 * already held; Close unsubscribes. The scene sends the request again whenever it returns to the
 * foreground. A successful response rebuilds the list, and a failure goes to MessageBoxHelper.
 * Each slot shows the record's name and a white icon when it is owned, or "???" and a black icon
 * when it is not. Clicking a slot parses its index and opens a detail window for that record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RecordScene : SceneBase
{
    DragMovePagePanelDync m_dmpd_drag_panel;

    /// <summary>
    /// Starts as Normal in the constructor and is flipped by OnClick_like_tab; only RefreshLikeTab
    /// reads it.
    /// </summary>
    ShowType m_type;
    Transform m_pageNumLabel;

    public RecordScene()
    {
        m_type = ShowType.Normal;
    }

    public override void Init()
    {
        base.Init();
        m_dmpd_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init(); 
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel; //添加循环列表翻页回调
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel; //添加循环列表赋值回调
        m_pageNumLabel = transform.ExChild("page_root").ExChild("page");
    }

    public override void Open()
    {
        base.Open();
        // Each Open must be paired with a Close, which removes this handler. Otherwise the handler
        // is added twice and runs twice per response.
        SpecialtyModel.OnGetSpecialty += OnGetSpecialty;
        SpecialtyModel.GetSpecialtyReq(); //peek record by player
        // Refresh draws the data the model already holds. The response arrives later through
        // OnGetSpecialty.
        Refresh();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        // When active is true the scene has come back to the foreground, so the data is requested
        // again.
        if (active) {//from record detail scene
            SpecialtyModel.GetSpecialtyReq();
        }
    }

    public override void Close()
    {
        base.Close();
        SpecialtyModel.OnGetSpecialty -= OnGetSpecialty;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        // The drag panel is refreshed before RefreshPageNum, which reads the panel's curPage and
        // pageCount.
        Refresh_drag_panel();
        RefreshPageNum();
        RefreshLikeTab();
        // The tab is set to match m_type first and then the node is hidden, so the tab keeps its
        // state while it is not visible.
        GetNode("like_tab").active = false;
    }

    private void RefreshLikeTab()
    {
        if (m_type == ShowType.Normal)
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("unlike");
        }
        else {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("like");
        }
    }

    void OnGetSpecialty(bool succ, string err) {
        // A successful response rebuilds the list from the model. A failure passes the error
        // string to the message box helper.
        if (succ)
        {
            Refresh_drag_panel();
            Refresh();
        }
        else {
            MessageBoxHelper.HandleErr(err);
        }
    }

    void Refresh_drag_panel()
    {
        var items = SpecialtyModel.GetSpDataList();
        m_dmpd_drag_panel.Refresh(items.Count);
    }

    void SetItemValueDync_drag_panel(Transform trans, int index) //循环列表赋值方法
    {
        var recordItem = SpecialtyModel.GetSpecialtyByIndex(index);
        
        // A null record leaves the slot exactly as it was last filled.
        if (recordItem == null)
        {
            return;
        }
        // The list index goes first; the click handler reads "param0" and parses it as the index.
        trans.ExSetAllParam(index, recordItem.gid);
        
        trans.ExBoxActive(recordItem.isHave);

        // Unowned records show "???" and skip the label lookup.
        string nameStr = recordItem.isHave? LanguageModel.GetLabel(recordItem.nameLbid): "???";

        trans.ExChild("name").ExSetLabel(nameStr);
        trans.ExChild("icon").ExSetIconLimit(recordItem.gid);                

        // An owned record gets a white, untinted icon; an unowned one is blacked out to match its
        // hidden name.
        trans.ExChild("icon").ExComponet<UITexture>().color = recordItem.isHave? Color.white: Color.black;

        // The like marker is turned off for every slot, whatever m_type is.
        trans.ExChild("like_sp").ExSetActive(false); // like 状态关闭                
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();

        yield break;
    }

    /// <summary>
    /// 滑动回调
    /// </summary>
    /// <param name="page">当前页</param>
    public void OnPageChange_drag_panel(int page)
    {
        RefreshPageNum();
        Debug.Log("OnPageChange_drag_panel : " + page);
    }    

    IEnumerator OnClick_like_sp(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_like_sp");
        yield break;
    }

    IEnumerator OnClick_like_tab(Hashtable param)
    {
        // Each click flips between Normal and Like and then refreshes, which updates the tab
        // selection.
        if (m_type == ShowType.Normal)
        {
            m_type = ShowType.Like;
            Refresh();
        }
        else {
            m_type = ShowType.Normal;
            Refresh();
        }

        yield break;
    }

    /// <summary>
    /// item click callback
    /// </summary>
    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        string index_str = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        
        // int.Parse throws on a missing or non-numeric entry. For example, "3" opens the detail
        // window for record 3.
        int index = int.Parse(index_str);
        OpenDetial(index);

        yield break;
    }

    public void RefreshPageNum()
    {
        // curPage counts from zero, so one is added. Both values are raised to at least 1: with an
        // empty list, pageCount 0 shows "1  /  1".
        int curPageNum = m_dmpd_drag_panel.curPage + 1;
        int maxPageNum = m_dmpd_drag_panel.pageCount;

        curPageNum = curPageNum <= 0 ? 1 : curPageNum;
        maxPageNum = maxPageNum <= 0 ? 1 : maxPageNum;

        m_pageNumLabel.GetComponent<UILabel>().text = curPageNum + "  /  " + maxPageNum;
    }

    public void OpenDetial(int index)
    {
        // The window is opened first and then refreshed with the record at the clicked index.
        var win = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.RecordDetailUI) as RecordDetailUI;
        var specialty = SpecialtyModel.GetSpecialtyByIndex(index);
        win.Refresh(specialty);
    }
}
