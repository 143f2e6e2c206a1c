/*
 * Shows a paged grid of sounds for one category, drawing either every sound or only the liked
 * ones. Open subscribes to three SoundModel completion events, draws from the data already held,
 * then requests fresh data; Close removes the same handlers. The drag panel asks back for each
 * item's contents, and the item count and index lookup both follow m_tabType and m_type. One tap
 * on an item selects it and enables the delete button, and a second tap on the same item opens its
 * detail window. Deleting asks for confirmation before sending the removal, and the reply
 * refreshes the panel.
 */
using System.Collections;
using UnityEngine;

public class SoundScene : SceneBase
{

    /// <summary>
    /// Paged list whose page changes and item filling come back through the two callbacks set in
    /// Init.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel;

    /// <summary>
    /// Selected item, or null when nothing is selected; null keeps the delete button disabled.
    /// </summary>
    private Transform m_nowSelect;
    private Transform m_deleteBtn;
    private Transform m_pageNumLabel;
    /// <summary>
    /// Current category, used for every count and index lookup against SoundModel.
    /// </summary>
    private SoundType m_tabType;

    private ShowType m_type = ShowType.Normal; //标记是否显示收藏页面




    //--------------------------------------------------------------------------------- SceneBase
    public override void Init()
    {
        base.Init();

        // Open and Refresh use the panel, label and button found here, so Init has to run before
        // Open.
        m_dmpd_drag_panel = this.transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();

        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;

        m_pageNumLabel = this.transform.ExChild("page");
        m_deleteBtn = this.transform.ExChild("delete_btn");
    }

    public override void Open()
    {
        base.Open();

        // The handlers are attached before SendGetSoundData, so the reply's completion can redraw
        // the panel.
        SoundModel.GetSoundOver += GetSoundOver;
        SoundModel.RemoveSoundOver += RemoveSoundOver;
        SoundModel.MarkSoundbLikeOver += MarkSoundBLikeOver;

        // Draws from the data SoundModel already holds until the requested data arrives.
        this.Refresh();

        SoundModel.SendGetSoundData();
    }

    //在不关闭UI但是激活背景时
    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        // Coming back to the foreground asks for the data again, so the list is refreshed without
        // reopening the scene.
        if (active)
        {
            SoundModel.SendGetSoundData();
        }
    }

    public override void Close()
    {
        base.Close();

        SoundModel.GetSoundOver -= GetSoundOver;
        SoundModel.RemoveSoundOver -= RemoveSoundOver;
        SoundModel.MarkSoundbLikeOver -= MarkSoundBLikeOver;
    }


    public override void UnInit()
    {
        base.UnInit();
    }


    // 刷新这个面板上的东西
    public override void Refresh()
    {
        base.Refresh();

        // Resets the category to Animal; m_type is not reset, so the liked view survives a reopen.
        Refresh(SoundType.Animal, true);

        RefreshPageNum();

        // Redraws Animal again and clicks the first tab button so its tab state matches.
        _1TabBtn();

    }



    public void Refresh(SoundType tab, bool refresh = false)
    {
        // m_nowSelect is left alone here, so any selection and the delete button state carry over.
        m_tabType = tab;

        Refresh_drag_panel();
        RefreshLikeTab();

        RefreshBtnActive();


        return;
    }

    private void RefreshLikeTab()
    {
        if (m_type == ShowType.Normal)
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("unlike");
        }
        else
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("like");
        }

    }

    public void OpenDetial(int gid)
    {
        SoundDetailUI soundDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SoundDetailUI>(WindowDef.SoundDetailUI, gid);
        // After a deletion in the detail window, the count is taken again in the current mode,
        // visible items are redrawn and the selection is cleared.
        soundDetailUI.onDeleteEvent = () =>
        {
            Refresh(m_tabType, true);
            // Cleared before RefreshBtnActive, so the delete button turns off.
            m_nowSelect = null;
            if (m_type == ShowType.Normal)
            {
                m_dmpd_drag_panel.SetItemCount(SoundModel.GetSoundsCount(m_tabType));
            }
            else
            {
                m_dmpd_drag_panel.SetItemCount(SoundModel.GetLikeSoundItemList(m_tabType).Count);
            }
            m_dmpd_drag_panel.RefreshBuffPage();
            RefreshBtnActive();
            RefreshPageNum();
        };

    }

    public void _1TabBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        Refresh(SoundType.Animal, false);

        transform.ExChild("tab_btn_root").ExChild("1tab_btn").GetComponent<TabMoveBtn>().OnClick();
    }


    private void Refresh_drag_panel()
    {
        // The count source has to match the lookup in SetItemValueDync_drag_panel, or indexes run
        // past the list.
        int count = 0;
        if (m_type == ShowType.Normal)
        {
            count = SoundModel.GetSoundsCount(m_tabType);
        }
        else
        {
            count = SoundModel.GetLikeSoundsCount(m_tabType);
        }

        m_dmpd_drag_panel.Refresh(count);
    }


    // 刷新指定，他领域的内容
    private void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        SoundItem soundItem;

        // index is a position within the current category list, or within its liked list in Like
        // mode.
        if (m_type == ShowType.Normal)
        {
            soundItem = SoundModel.GetSoundByIndex(m_tabType, index);
        }
        else
        {
            soundItem = SoundModel.GetLikeSoundByIndex(m_tabType, index);
        }

        // Stores the index and gid on the item; ConfirmDelete and OnClick_like_sp later read a gid
        // back from parameter 1 of an item name.
        trans.ExSetAllParam(index, soundItem.gid);

        trans.ExChild("tab_root").ExSetTab((int)(soundItem.soundType));
        trans.ExChild("name").ExChild("lb").ExSetLocalLabel(soundItem.nameLbid);
        trans.ExChild("tab_root").ExChild("Texture").ExSetIconLimit(soundItem.gid);
        // 显示默认图片
        trans.ExChild("tab_root").ExChild("Texture").ExSetActive(true);
        // Every filled item starts without a highlight; only a tap turns select_bg on.
        trans.ExChild("select_bg").gameObject.SetActive(false);
        if (soundItem.bLike)
        {
            trans.ExChild("like_sp").ExSetTab("like");
        }
        else
        {
            trans.ExChild("like_sp").ExSetTab("unlike");
        }

    }


    public void OnPageChange_drag_panel(int page)
    {
        // A page change drops the selection, so delete stays disabled until an item on the new
        // page is tapped.
        if (m_nowSelect != null)
        {
            m_nowSelect.transform.ExChild("select_bg").gameObject.SetActive(false);
            m_nowSelect = null;

            RefreshBtnActive();
        }
        RefreshPageNum();
        Debug.Log("OnPageChange_drag_panel : " + page);
    }

    public void RefreshPageNum()
    {
        // curPage counts from zero. For example, curPage 0 with pageCount 3 shows "1  /  3", and
        // an empty list with pageCount 0 shows "1  /  1".
        int curNum = m_dmpd_drag_panel.curPage + 1;
        int leftNum = m_dmpd_drag_panel.pageCount;
        curNum = curNum <= 0 ? 1 : curNum;
        leftNum = leftNum <= 0 ? 1 : leftNum;
        m_pageNumLabel.GetComponent<UILabel>().text = curNum + "  /  " + leftNum;
    }


    // --- 事件
    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Delete();
        Debug.Log("Event : OnClick_delete_btn");
        yield break;
    }

    //------------------------------------------------------------------------ function
    private void RefreshBtnActive()
    {
        SetBtnActive(m_deleteBtn.transform, m_nowSelect != null);
    }
    /// <summary>
    /// Needs a BoxCollider2D and both "active" and "inactive" children; the collider blocks taps
    /// while the inactive look is shown.
    /// </summary>
    private void SetBtnActive(Transform btn, bool active)
    {
        if (active)
        {

            // 设置交互可用
            btn.GetComponent<BoxCollider2D>().enabled = true;

            //利用两个观察是否激活来实现颜色改变
            btn.Find("active").gameObject.SetActive(true);
            btn.Find("inactive").gameObject.SetActive(false);

        }
        else
        {
            // 关闭交互
            btn.GetComponent<BoxCollider2D>().enabled = false;

            //利用两个观察是否激活来实现颜色改变
            btn.Find("active").gameObject.SetActive(false);
            btn.Find("inactive").gameObject.SetActive(true);
        }
    }


    public void Delete()
    {
        // With nothing selected, no dialog opens.
        if (m_nowSelect == null)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");


        MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        ui.Refresh(string.Empty, LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle, true);
        // The removal is sent only on OK; cancelling keeps the selection.
        ui.onOkEvent = ConfirmDelete;
    }

    private void ConfirmDelete()
    {
        // The gid comes from the selected item's name; the result arrives through RemoveSoundOver.
        int gid = GetParamInt(m_nowSelect.name, 1);

        SoundModel.SendRemoveSound(gid);
    }


    public void RefreshSelect()
    {
        if (m_nowSelect != null)
        {
            m_nowSelect.ExSetActive(true);
        }
    }




    // --- 事件
    IEnumerator OnClick_4tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Refresh(SoundType.Nature);
        Debug.Log("Event : OnClick_4tab_btn");
        yield break;
    }
    // --- 事件
    IEnumerator OnClick_3tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Refresh(SoundType.Tool);
        Debug.Log("Event : OnClick_3tab_btn");
        yield break;
    }
    // --- 事件
    IEnumerator OnClick_2tab_btn(Hashtable param)
    {
        Refresh(SoundType.Special);
        yield break;
    }
    // --- 事件
    IEnumerator OnClick_1tab_btn(Hashtable param)
    {
        Refresh(SoundType.Animal);
        yield break;
    }
    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;
        string index = param["param1"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // A first tap, or a tap on another item, moves the highlight; tapping the item that is
        // already selected opens its detail window.
        if (m_nowSelect == null || m_nowSelect != trans)
        {

            if (m_nowSelect != null)
            {
                m_nowSelect.transform.ExChild("select_bg").gameObject.SetActive(false);
            }
            m_nowSelect = trans;
            m_nowSelect.transform.ExChild("select_bg").gameObject.SetActive(true);

            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

            RefreshBtnActive();
        }
        else
        {// 进入详细界面
            // param1 carries the item's gid as text.
            int gid = int.Parse(index);
            OpenDetial(gid);
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click");
        }
        yield break;
    }
    //点击返回
    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    //直接切换显示模式
    IEnumerator OnClick_like_tab()
    {

        // Switches between the full list and the liked list while keeping the current category.
        if (m_type == ShowType.Normal)
        {
            m_type = ShowType.Like;
            Refresh(m_tabType);
        }
        else
        {
            m_type = ShowType.Normal;
            Refresh(m_tabType);
        }
        yield break;
    }


    IEnumerator OnClick_like_sp(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;

        // The like marker sits under the item, so the gid is read from the parent's name. The
        // lookup is by gid, which works in both views.
        int gid = UtilTools.GetParamInt(trans.parent.name, 1);

        SoundItem soundItem = SoundModel.GetSoundByGid(gid);

        // Requests the opposite of the current flag; the item is not changed here, and
        // MarkSoundBLikeOver redraws when the request completes.
        if (soundItem.bLike)
        {
            SoundModel.SendMarkSoundBLike(gid, false);
        }
        else
        {
            SoundModel.SendMarkSoundBLike(gid, true);
        }

        yield break;
    }


    // 响应方法
    public void GetSoundOver(bool bSuc, string errorMsg)
    {
        // On failure only a log line is written and the list is left as it was.
        if (bSuc)
        {
            Debug.Log("获取声音信息成功！");
            Refresh_drag_panel();
        }
        else
        {
            Debug.Log("获取声音信息失败！ " + errorMsg);
        }
    }
    // 响应方法
    public void RemoveSoundOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Debug.Log("移除声音信息成功！");
            // Redraws with the new count, so the removed sound drops out.
            Refresh_drag_panel();
        }
        else
        {
            Debug.Log("移除声音信息失败！ " + errorMsg);
        }
    }

    public void MarkSoundBLikeOver(bool bSuc, string errorMsg, bool blike)
    {
        if (bSuc)
        {
            Debug.Log("标记声音喜欢成功！");
            // Redraws because unliking a sound in Like mode shrinks that list.
            Refresh_drag_panel();
        }
        else
        {
            Debug.Log("标记声音喜欢失败！ " + errorMsg);
        }

    }

}


