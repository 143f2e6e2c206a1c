/*
 * Shows one diary entry in a popup and lets the player like, delete, share or save it as an image.
 * Open subscribes to DiaryModel's removal and like callbacks, and Close unsubscribes them. m_item
 * holds the entry being shown and is read by every refresh and action method. Like and delete only
 * send requests through DiaryModel; the popup updates or closes when the matching callback reports
 * back. Share and save run as coroutines that snapshot the "capture_size" node, pass the image on,
 * wait two seconds, then clear the capture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DiaryDetailUI : PopUIBase {
    /// <summary>
    /// Invoked at most once per successful removal, then cleared so a later removal callback does
    /// not run it again.
    /// </summary>
    public Action onDeleteEvent = null;
    private bool m_bDrag;
    private DiaryItem m_item = null;

    public override void Init() {

        base.Init();
    }


    public override void Open(object[] param) {

        base.Open(param);
        // Paired with the removals in Close, so these handlers run only while the popup is open.
        DiaryModel.OnRemoveDairy += OnRemoveDairy;
        DiaryModel.OnDairyLike += OnDairyLike;

        // Param 0 is the diary gid and param 1 the drag flag.
        int gid = GetParam<int>(0, param);
        m_bDrag = GetParam<bool>(1, param);

        // When the model has no entry for this gid, a standalone item is built from the gid so the
        // popup can still show it.
        if (DiaryModel.GetDiaryByGid(gid) == null)
        {
            m_item = DiaryItem.Create(gid);
        }
        else
        {
            m_item = DiaryModel.GetDiaryByGid(gid);
        }

        // Must run after m_item is set, because every refresh step reads it.
        Refresh();
    }

    public override void Close() {

        base.Close();

        DiaryModel.OnRemoveDairy -= OnRemoveDairy;
        DiaryModel.OnDairyLike -= OnDairyLike;
    }

    public override void UnInit() {


        base.UnInit();
    }

    public override void Refresh() {
        base.Refresh();

        RefreshName();
        RefreshLike();
        RefreshItem();
    }

    private void RefreshItem()
    {
        GetNode("dairy_item").transform.ExSetAllParam(m_item.id, m_item.gid);
        GetNode("dairy_item").transform.ExSetLocalLabel(m_item.contentLbid);
        // Refreshed last, after the label text has been set on the node.
        GetNode("dairy_item").GetComponetInChild<UILabelVerticalHelper>().Refresh();
    }

    /// <summary>
    /// On success the like flag on m_item is updated and the popup redrawn; if the current scene is
    /// a DiaryScene, its like list is refreshed as well. On failure the error goes to
    /// MessageBoxHelper.
    /// </summary>
    void OnDairyLike(bool bSucc, string err, bool bLike)
    {
        if(bSucc)
        {
            m_item.bLike = bLike;
            Refresh();

            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
            if(scene is DiaryScene)
            {
                var diaryScene = scene as DiaryScene;
                diaryScene.RefreshLikeList();

            }
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// On success onDeleteEvent runs before Close; on failure the error text is shown in an OK-only
    /// message box.
    /// </summary>
    void OnRemoveDairy(bool bSucc, string err)
    {
        if(bSucc)
        {
            if(onDeleteEvent != null)
            {
                onDeleteEvent();
                onDeleteEvent = null;
            }
            Close();
        }
        else
        {
            var param = new MessageBoxParam();
            param.type = MessageBoxType.MB_Ok;
            param.content = err;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
        }
    }


    public void ShareBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        StartCoroutine(Share());
    }

    IEnumerator Share()
    {
        // The yield waits for the snapshot to finish, so image and imagePath are filled before
        // DoShare reads them.
        yield return GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot("diary", GetNode("capture_size").transform, 1);

        ShareModel.DoShare(GlobalMonoSingleton<CaptrueCamera>.Instance.image, GlobalMonoSingleton<CaptrueCamera>.Instance.imagePath);

        yield return new WaitForSeconds(2);

        GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
    }


    public void Save2LocalPhoto()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        StartCoroutine(Save2LocalPhotoIE());

    }

    IEnumerator Save2LocalPhotoIE()
    {
        // A local timestamp is appended to the name, so each saved snapshot gets its own name,
        // unlike the fixed "diary" name used for sharing.
        yield return GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot("diary" + TimeUtil.GetLocalCurrentTimeStamp(), GetNode("capture_size").transform, 1);

        ShareModel.Save2LocalPhoto(GlobalMonoSingleton<CaptrueCamera>.Instance.image);

		yield return new WaitForSeconds(2);

		GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
	}

    public void DeleteBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        // ConfirmDelete runs only when OK is pressed; the popup then closes in OnRemoveDairy once
        // the model reports success.
        var win = (MessageBoxUI)GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI);
        win.Refresh(string.Empty, LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle, true);

        win.onOkEvent = ConfirmDelete;
    }

    void ConfirmDelete()
    {
        DiaryModel.DeleteDiary(m_item.gid);
    }


    IEnumerator OnClick_save_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Save2LocalPhoto();
        yield break;
    }


    /// <summary>
    /// Fills a drag-panel row from the model entry at index, passing index and gid as the row's
    /// params.
    /// </summary>
    void SetItemValueDync_drag_panel_dync(Transform trans, int index)
    {
        var item = DiaryModel.GetDiaryByIndex(index);
        trans.ExSetAllParam(index, item.gid);
        trans.ExSetLocalLabel(item.contentLbid);
    }

    void SetItemValue(Transform trans, int gid)
    {
        var item = DiaryModel.GetDiaryByGid(gid);

    }

    void RefreshName()
    {
        var item = m_item;
        transform.ExChild("dairy_item").ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
    }

    void RefreshLike()
    {
        var item = m_item;
        if(item.bLike)
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("like");
        }
        else
        {
            transform.ExChild("like_tab").ExComponet<TabGroup>().SetTab("unlike");
        }
    }

    public void OnPageChange_drag_panel_dync(int page)
    {
    

    }

    /// <summary>
    /// The tab switches at once, while m_item.bLike changes only when OnDairyLike reports success.
    /// </summary>
    IEnumerator OnClick_like_tab(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        if(m_item.bLike)
        {
            DiaryModel.MarkDairyFavoriteOrNotReq(m_item.gid, false);
            transform.ExChild("like_tab").ExSetTab("unlike");
        }
        else
        {
            DiaryModel.MarkDairyFavoriteOrNotReq(m_item.gid, true);
            transform.ExChild("like_tab").ExSetTab("like");
        }
        yield break;
    }

    IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        DeleteBtn();
        yield break;
    }

    IEnumerator OnClick_share_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        ShareBtn();
        yield break;
    }


    IEnumerator OnClick_close_btn(Hashtable param) {
        Close();
        yield break;
    }

    /// <summary>
    /// Tapping the background closes the popup, just like the close button.
    /// </summary>
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

} // class DiaryDetailUI
