/*
 * Shows a paged list of letter groups, one per friend or NPC. Init binds the drag panel and its
 * callbacks. Open subscribes to the model's letters event, requests the letters and refreshes at
 * once. The panel then calls SetItemValueDync_drag_panel for each shown index, and page changes
 * redraw the page label. Clicking an item opens a detail window, and closing that window refreshes
 * the list again.
 */
using UnityEngine;
using System.Collections;

public class FriendLettersScene : SceneBase
{
    DragMovePagePanelDync m_dmpd_drag_panel;
    Transform m_pageNumLabel;

    public override void Init()
    {
        base.Init();

        string[] childs = new string[]
        {
        };
        ParserNeedTrans(childs);

        m_dmpd_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();
        // The panel reports page changes and fills each item through these two callbacks, which
        // are set after its Init.
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;

        m_pageNumLabel = transform.ExChild("page_num_root").ExChild("num_lb");
    }

    public override void Open()
    {
        base.Open();

        FriendLettersModel.OnGetFriendLetters += OnGetFriendLetters;
        // The reply arrives through OnGetFriendLetters. The Refresh below first draws whatever the
        // model already holds.
        FriendLettersModel.GetFriendLettersReq();

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        // Open adds this handler every time the scene opens, so it must be removed here. Otherwise
        // reopening the scene would stack duplicate refreshes.
        FriendLettersModel.OnGetFriendLetters -= OnGetFriendLetters;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        Refresh_drag_panel();
    }

    private void OnGetFriendLetters(bool bSucc, string err)
    {
        if (bSucc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    public void RefreshPageNum()
    {
        // curPage is zero-based and is shown one-based. Both values are clamped to 1, so an empty
        // panel (curPage -1, pageCount 0) reads "1  /  1".
        int curPage = m_dmpd_drag_panel.curPage + 1;
        int pageCount = m_dmpd_drag_panel.pageCount;
        curPage = curPage <= 0 ? 1 : curPage;
        pageCount = pageCount <= 0 ? 1 : pageCount;

        m_pageNumLabel.GetComponent<UILabel>().text = curPage + "  /  " + pageCount;
    }

    void Refresh_drag_panel()
    {
        int count = FriendLettersModel.GetSceneDataCount();
        m_dmpd_drag_panel.Refresh(count);
    }

    void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        // The index is stored on the item, and OnClick__p_item later parses an index back from its
        // "param0" entry.
        trans.ExSetAllParam(index);

        LetterWrapItem item = FriendLettersModel.GetSceneDataByIndex(index);
        trans.ExSetIcon(FriendLettersModel.GetFrdOrNpcHeadIconPath(item));
        trans.ExChild("name").ExSetLocalLabel(FriendLettersModel.GetFrdOrNpcHeadNameLbid(item));
        // The count shows how many letters this friend or NPC group holds.
        trans.ExChild("count").ExSetLocalLabelParam(item.list.Count.ToString());

        trans.ExChild("unread_sp").ExSetActive(item.unread);               //是否有未读信件
    }

    public void OnPageChange_drag_panel(int page)
    {
        RefreshPageNum();
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        string index = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // int.Parse throws if param0 is missing or not a number.
        int nIndex = int.Parse(index);
        LetterWrapItem item = FriendLettersModel.GetSceneDataByIndex(nIndex);

        FriendLettersDetailUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<FriendLettersDetailUI>();
        // The detail window is keyed by frdType for friends and by npcType for NPCs.
        if (item.IsFriend())
        {
            ui.Refresh(item.frdType);
        }
        else
        {
            ui.Refresh(item.npcType);
        }
        // 添加回调，以修改信封未读状态
        ui.onCloseEvent += () =>
        {
            Refresh();
        };
        yield break;
    }

    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Returns to whichever scene was open before this one.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }
}
