/*
 * Shows the player's postcards grouped by type, in one of three paged drag panels, and lets the
 * player select, inspect and delete them. The tab handlers call SetTab, which stores m_type.
 * RefreshPhotoTabGroup uses m_type to choose a panel, reload m_curPostcardBuf from PhotoModel and
 * update the delete button and page label. Each panel calls SetItemValueDync_drag_panel for every
 * item it draws, and that method fetches the photo asynchronously. m_nowSelect holds the
 * highlighted item: one click selects it, a second click on the same item opens its details, and
 * selection drives the delete button. Open subscribes to PhotoModel's postcard events and Close
 * unsubscribes the same handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class PhotoScene : SceneBase
{
    /// <summary>
    /// Panel used only for the MapTT type; the vertical panel serves Plant and Sprite, and
    /// m_dmpd_drag_panel serves Normal, Area and Plot.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel_horized;

    private DragMovePagePanelDync m_dmpd_drag_panel_vertical;

    private DragMovePagePanelDync m_dmpd_drag_panel;

    private TabBtnGroup m_tabBtnGroup;

    private PostcardType m_type = PostcardType.Normal;

    /// <summary>
    /// Highlighted item transform, or null when nothing is selected; it is cleared on tab change,
    /// page change and after a delete.
    /// </summary>
    private Transform m_nowSelect;

    /// <summary>
    /// Postcards of the current type; item indices passed by the panels index into this list.
    /// </summary>
    private List<PostcardItem> m_curPostcardBuf;

    /// <summary>
    /// Links each item transform to the token of its latest photo request, so a reply for an item
    /// that has since been refilled can be told apart.
    /// </summary>
    private Dictionary<Transform, object> m_photoRequest = new Dictionary<Transform, object>();

    public Transform DeleteBtn;

    public Transform PageNumLabel;

    public override void Init()
    {
        base.Init();
        // All three panels share the same two callbacks, so those callbacks must work from m_type
        // and m_curPostcardBuf, not from which panel fired.
        this.m_dmpd_drag_panel_horized = base.transform.ExChild("drag_panel_horized", true).ExComponet<DragMovePagePanelDync>();
        this.m_dmpd_drag_panel_horized.Init();
        this.m_dmpd_drag_panel_horized.onPageChangeEvent = new Action<int>(this.OnPageChange_drag_panel);
        this.m_dmpd_drag_panel_horized.onSetItemValueCallback = new Action<Transform, int>(this.SetItemValueDync_drag_panel);
        this.m_dmpd_drag_panel_vertical = base.transform.ExChild("drag_panel_vertical", true).ExComponet<DragMovePagePanelDync>();
        this.m_dmpd_drag_panel_vertical.Init();
        this.m_dmpd_drag_panel_vertical.onPageChangeEvent = new Action<int>(this.OnPageChange_drag_panel);
        this.m_dmpd_drag_panel_vertical.onSetItemValueCallback = new Action<Transform, int>(this.SetItemValueDync_drag_panel);
        this.m_dmpd_drag_panel = base.transform.ExChild("drag_panel", true).ExComponet<DragMovePagePanelDync>();
        this.m_dmpd_drag_panel.Init();
        this.m_dmpd_drag_panel.onPageChangeEvent = new Action<int>(this.OnPageChange_drag_panel);
        this.m_dmpd_drag_panel.onSetItemValueCallback = new Action<Transform, int>(this.SetItemValueDync_drag_panel);
        this.m_tabBtnGroup = GetNode("tab_btn_root").GetComponetInChild<TabBtnGroup>();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        // The handlers are attached before the request so the reply is caught; Close removes them,
        // and a second Open without a Close would attach them twice.
        PhotoModel.OnGetPostcard += this.OnGetPostcard;
        PhotoModel.OnRemovePostcard += this.OnRemovePostcard;
        this.PlaySceneChangeMusic();
        // Refresh draws whatever PhotoModel already holds, and OnGetPostcard refreshes again when
        // the reply arrives.
        PhotoModel.GetPostcardReq();
        this.Refresh();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        // Fetches the postcards again whenever the scene returns to the foreground.
        if (active)
            PhotoModel.GetPostcardReq();
    }

    public override void Close()
    {
        base.Close();
        PhotoModel.OnGetPostcard -= this.OnGetPostcard;
        PhotoModel.OnRemovePostcard -= this.OnRemovePostcard;
    }

    public override void Refresh()
    {
        base.Refresh();
        // Passes force so the current tab is rebuilt even though m_type has not changed.
        this.SetTab(this.m_type, true);
    }

    private void OnGetPostcard(bool succ, string err)
    {
        if (succ)
            this.Refresh();
        else
            MessageBoxHelper.HandleErr(err, null, null);
    }

    private void OnRemovePostcard(bool succ, string err)
    {
        if (succ)
            this.DeleteRefresh();
        else
            MessageBoxHelper.HandleErr(err, null, null);
    }

    public void OpenDetial(int uid)
    {
        PhotoDetailUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PhotoDetailUI) as PhotoDetailUI;
        window.Refresh(uid);
        // The delete callback is only wired for Normal and Area, the same types for which
        // SetBtnActive shows the delete button.
        if (this.m_type == PostcardType.Normal || this.m_type == PostcardType.Area)
            window.OnDeleteEvent = (() => this.DeleteRefresh());
    }

    public void Share()
    {
        if (m_nowSelect == null)
            return;
        UnityEngine.Debug.Log("share");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
    }

    public void Delete()
    {
        if (m_nowSelect == null)
            return;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
        MessageBoxUI window = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        // Opens an OK/Cancel box; only OK continues, to ConfirmDelete, and Cancel leaves the
        // selection as it is.
        window.Refresh(string.Empty, LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle, true);
        window.onOkEvent = new Action(this.ConfirmDelete);
    }

    private void RefreshPhotoTabGroup()
    {
        BetterTransform node = base.GetNode("drag_panel_tab_root");
        // Each type maps to one panel by making that child tab visible. A type not listed here
        // refreshes no panel, but the button and page label are still updated.
        if (this.m_type == PostcardType.Normal || this.m_type == PostcardType.Area || this.m_type == PostcardType.Plot)
        {
            node.transform.ExSetTab("drag_panel");
            this.Refresh_drag_panel();
        }
        else if (this.m_type == PostcardType.Plant || this.m_type == PostcardType.Sprite)
        {
            node.transform.ExSetTab("drag_panel_vertical");
            this.Refresh_drag_panel_vertical();
        }
        else if (this.m_type == PostcardType.MapTT)
        {
            node.transform.ExSetTab("drag_panel_horized");
            this.Refresh_drag_panel_horized();
        }
        this.RefreshBtnActive();
        this.RefreshPageNum();
    }

    private void ConfirmDelete()
    {
        // Reads parameter 1 of the selected item, the same value the item click handler reads as
        // param1 and passes to OpenDetial as a uid.
        int int32 = this.GetParamInt(m_nowSelect.name, 1);
        // The outcome comes back through OnRemovePostcard, which calls DeleteRefresh on success.
        PhotoModel.DeletePhoto(int32);
    }

    public void DeleteRefresh()
    {
        // Clears the selection because the deleted item's transform may now show a different
        // postcard.
        this.m_nowSelect = null;
        this.RefreshPostcardBuf();
        // The item count is taken from the reloaded buffer before redrawing, so indices passed to
        // SetItemValueDync_drag_panel stay within the shorter list.
        this.m_dmpd_drag_panel.SetItemCount(this.m_curPostcardBuf.Count);
        this.m_dmpd_drag_panel.RefreshBuffPage();
        this.RefreshBtnActive();
        this.RefreshPageNum();
    }

    private void RefreshBtnActive()
    {
        this.SetBtnActive(this.DeleteBtn.transform, this.m_nowSelect != null);
    }

    private void SetBtnActive(Transform btn, bool active)
    {
        // The button is visible only for Normal and Area. When inactive, its collider is disabled
        // so it cannot be clicked, and its inactive child replaces the active one.
        if (this.m_type == PostcardType.Normal || this.m_type == PostcardType.Area)
        {
            btn.ExSetActive(true);
            if (active)
            {
                btn.GetComponent<BoxCollider2D>().enabled = true;
                btn.Find("active").gameObject.SetActive(true);
                btn.Find("inactive").gameObject.SetActive(false);
            }
            else
            {
                btn.GetComponent<BoxCollider2D>().enabled = false;
                btn.Find("active").gameObject.SetActive(false);
                btn.Find("inactive").gameObject.SetActive(true);
            }
        }
        else
            btn.ExSetActive(false);
    }

    public void SetTab(PostcardType type, bool force = false)
    {
        // Clicking the tab that is already open does nothing unless force is set.
        if (!force && this.m_type == type)
            return;
        this.m_tabBtnGroup.SetTab((int)type);
        // m_type and the cleared selection must be stored before RefreshPhotoTabGroup, which reads
        // both.
        this.m_type = type;
        this.m_nowSelect = null;
        this.RefreshPhotoTabGroup();
    }

    public void RefreshPageNum()
    {
        int page = 0;
        int pageCount = 0;
        if (this.m_type == PostcardType.Normal || this.m_type == PostcardType.Area || this.m_type == PostcardType.Plot)
        {
            page = this.m_dmpd_drag_panel.curPage + 1;
            pageCount = this.m_dmpd_drag_panel.pageCount;
        }
        else if (this.m_type == PostcardType.Plant || this.m_type == PostcardType.Sprite)
        {
            page = this.m_dmpd_drag_panel_vertical.curPage + 1;
            pageCount = this.m_dmpd_drag_panel_vertical.pageCount;
        }
        else if (this.m_type == PostcardType.MapTT)
        {
            page = this.m_dmpd_drag_panel_horized.curPage + 1;
            pageCount = this.m_dmpd_drag_panel_horized.pageCount;
        }
        // Guards the label against an empty list. For example, curPage 0 and pageCount 0 give page
        // 1 and a shown count of 1, so the label reads "1  /  1".
        int shownPage = page <= 0 ? 1 : page;
        int shownPageCount = pageCount <= 0 ? 1 : pageCount;
        this.PageNumLabel.GetComponent<UILabel>().text = shownPage.ToString() + "  /  " + shownPageCount.ToString();
    }

    private void RefreshPostcardBuf()
    {
        // A type not matched here leaves the previous buffer in place.
        if (this.m_type == PostcardType.Normal)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Normal);
        else if (this.m_type == PostcardType.Area)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Area);
        else if (this.m_type == PostcardType.Plot)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Plot);
        else if (this.m_type == PostcardType.Plant)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Plant);
        else if (this.m_type == PostcardType.Sprite)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Sprite);
        else if (this.m_type == PostcardType.MapTT)
            this.m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.MapTT);
    }

    private void Refresh_drag_panel_horized()
    {
        this.RefreshPostcardBuf();
        this.m_dmpd_drag_panel_horized.Refresh(this.m_curPostcardBuf.Count, 0);
    }

    private void Refresh_drag_panel_vertical()
    {
        this.RefreshPostcardBuf();
        this.m_dmpd_drag_panel_vertical.Refresh(this.m_curPostcardBuf.Count, 0);
    }

    private void Refresh_drag_panel()
    {
        this.RefreshPostcardBuf();
        this.m_dmpd_drag_panel.Refresh(this.m_curPostcardBuf.Count, 0);
    }

    private void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        // Index comes from the panel, whose item count was set from this same buffer.
        PostcardItem curPostcard = this.m_curPostcardBuf[index];
        trans.ExSetAllParam(index, curPostcard.uid);
        trans.ExChild("bg", true).ExComponet<TabGroup>().SetTab((int)this.m_type);
        trans.ExChild("select_bg", true).gameObject.SetActive(false);
        trans.ExChild("select_bg", true).ExComponet<TabGroup>().SetTab((int)this.m_type);
        Transform photoRoot = trans.ExChild("photo_root", true);
        // Removes the previous photo, counting down so child indices stay valid while deleting.
        for (int i = photoRoot.childCount - 1; i >= 0; --i)
            UnityEngine.Object.DestroyImmediate(photoRoot.GetChild(i).gameObject);
        // The item stays hidden until its photo arrives.
        trans.ExSetActive(false);
        // Panels reuse item transforms as pages change, and each fill replaces the token. For
        // example, if transform A is filled for index 3 and then for index 7 before photo 3
        // arrives, the callback for 3 finds 7's token and destroys its object instead of showing
        // it.
        object token = new object();
        this.m_photoRequest[trans] = token;
        PhotoModel.GetPhotoObj(curPostcard, go =>
       {
           object cur;
           if (!this.m_photoRequest.TryGetValue(trans, out cur) || cur != token)
           {
               if (go != null)
                   UnityEngine.Object.DestroyImmediate(go);
               return;
           }
           trans.ExSetActive(true);
           // Pop-in effect: scales from 0.8 to 1 over 0.3 seconds with an OutBack overshoot.
           trans.localScale = UnityEngine.Vector3.one * 0.8f;
           trans.DOScale(UnityEngine.Vector3.one, 0.3f).SetEase(Ease.OutBack);
           this.CreatePhotoCallback(trans, go);
       });
    }

    public void OnPageChange_drag_panel(int page)
    {
        // Turning the page drops the selection, hiding its highlight and disabling the delete
        // button.
        if (this.m_nowSelect != null)
        {
            UtilTools.GetFirstTransByName(this.m_nowSelect, "select_bg").gameObject.SetActive(false);
            this.m_nowSelect = null;
            this.RefreshBtnActive();
        }
        this.RefreshPageNum();
    }

    private void CreatePhotoCallback(Transform trans, GameObject go)
    {
        // `this == null` uses Unity's overloaded check for a destroyed object. If the scene, the
        // item or the photo is gone, the photo object is discarded instead of attached.
        if (this == null || trans == null || go == null)
        {
            UnityEngine.Object.DestroyImmediate(go);
        }
        else
        {
            Transform transform = trans.ExChild("photo_root", true);
            go.transform.ExSetParent(transform.transform);
            // Runs only after the photo has been parented under photo_root.
            transform.GetComponent<PostcardRootMono>().Refresh();
        }
    }

    /// <summary>
    /// Each tab handler plays a click sound and switches without force, so clicking the open tab
    /// only plays the sound. Each handler is a coroutine that ends at once.
    /// </summary>
    private IEnumerator OnClick_6tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.MapTT, false);
            yield break;
    }

    private IEnumerator OnClick_5tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.Sprite, false);
            yield break;
    }

    private IEnumerator OnClick_4tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.Plant, false);
            yield break;
    }

    private IEnumerator OnClick_3tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.Plot, false);
            yield break;
    }

    private IEnumerator OnClick_2tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.Area, false);
            yield break;
    }

    private IEnumerator OnClick_1tab_btn(Hashtable param)
    {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
            this.SetTab(PostcardType.Normal, false);
            yield break;
    }

    private IEnumerator OnClick_delete_btn(Hashtable param)
    {
            this.Delete();
            yield break;
    }

    private IEnumerator OnClick__p__p_photo_item(Hashtable param)
    {
            Transform trans = param["transform"] as Transform;
            // First click on an item, or a click on a different item, moves the highlight to it. A
            // click on the item already selected opens its detail window instead.
            if (this.m_nowSelect == null || this.m_nowSelect != trans)
            {
                if (this.m_nowSelect != null)
                    UtilTools.GetFirstTransByName(this.m_nowSelect, "select_bg").gameObject.SetActive(false);
                this.m_nowSelect = trans;
                UtilTools.GetFirstTransByName(this.m_nowSelect, "select_bg").gameObject.SetActive(true);
                GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
                this.RefreshBtnActive();
            }
            else
            {
                // param1 holds the item's uid as text. int.Parse throws if it is not numeric.
                string s = param["param1"] as string;
                int int32 = int.Parse(s);
                this.OpenDetial(int32);
                GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click", true, false);
            }
            yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
            // Returns to the previous scene; this handler does nothing else before leaving.
            GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(null);
            yield break;
    }
}
