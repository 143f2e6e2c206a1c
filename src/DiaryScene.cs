/*
 * Drives a paged diary gallery that lists either every diary or only the liked ones, depending on
 * m_type. Open subscribes to DiaryModel's response events and requests data, and each response
 * re-runs CustomRefresh, which resizes the drag panel, resets its page, and updates the delete
 * button, page label and like tab. The drag panel calls SetItemValueDync_drag_panel to fill each
 * visible item from DiaryModel. m_nowSelect holds the one selected item; it gates the delete
 * button and supplies the gid for deletion. Close removes the handlers that Open added.
 */
using System;
using System.Collections;
using UnityEngine;

public class DiaryScene : SceneBase
{
    /// <summary>
    /// 图鉴拖动分页控件
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel;

    /// <summary>
    /// 删除按钮
    /// </summary>
    private Transform m_deleteBtn;

    private Transform m_pageNumLabel;

    /// <summary>
    /// The currently selected item transform, or null. While it is null, the delete button is
    /// disabled and Share and Delete return early.
    /// </summary>
    private Transform m_nowSelect;
    /// <summary>
    /// Chooses the data source: Normal reads DiaryModel's full list and the other mode reads
    /// GetLikeDiaryList. Every count and index lookup below branches on it, so they stay
    /// consistent.
    /// </summary>
    private ShowType m_type = ShowType.Normal;//当前类型

    /// <summary>
    /// 画册界面初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        m_dmpd_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();

        // These callbacks must be set before any Refresh call, because the panel uses them to
        // report page changes and to fill items.
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;

        m_deleteBtn = transform.ExChild("delete_btn", true);
        //翻页状态
        m_pageNumLabel = transform.ExChild("page_num_root").ExChild("num_lb"); 
    }

    /// <summary>
    /// 界面打开
    /// </summary>
    public override void Open()
    {
        base.Open();
        // These subscriptions are paired with the removals in Close. Opening twice without closing
        // would add each handler twice, so every response would refresh twice.
        DiaryModel.OnGetDiaryData += OnGetDiaryData;
        DiaryModel.OnRemoveDairy += OnRemoveDairy;
        DiaryModel.OnDairyLike += OnDairyLike;

        // The request is asynchronous, so Refresh below first draws whatever DiaryModel already
        // holds. OnGetDiaryData redraws once the reply arrives.
        DiaryModel.GetDairyInfoReq();

        Refresh();
    }

    /// <summary>
    /// 对应窗口的切入与切出 
    /// </summary>
    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        //刷新
        if (active)
        {
            // The data is requested again each time the window comes back to the foreground.
            // Changes made in other windows, such as the detail view, reach this list through
            // OnGetDiaryData.
            DiaryModel.GetDairyInfoReq();
        } 
    }

    /// <summary>
    /// 界面关闭
    /// </summary>
    public override void Close()
    {
        base.Close();
        DiaryModel.OnGetDiaryData -= OnGetDiaryData;
        DiaryModel.OnRemoveDairy -= OnRemoveDairy;
        DiaryModel.OnDairyLike -= OnDairyLike;
    }

    /// <summary>
    /// 界面释放
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 界面刷新
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        //刷新窗体元素控件状态
        CustomRefresh();

        //暂时隐藏图鉴收藏切换按钮
        transform.ExChild("tab_btn_root", true).ExSetActive(false);
    }


    /// <summary>
    /// 刷新窗体元素控件状态
    /// </summary>
    private void CustomRefresh()
    {
        // Refresh_drag_panel runs first because RefreshPageNum reads the panel's curPage and
        // pageCount, which that call resets.
        Refresh_drag_panel();
        RefreshBtnActive();
        RefreshPageNum();
        RefreshLike();
    }

    #region 服务器事件

    /// <summary>
    /// 获取画集协议返回数据
    /// </summary>
    private void OnGetDiaryData(bool bSucc, string err)
    {
        if (bSucc)
        {
            // CustomRefresh has rebuilt the panel at page 0. RefreshLikeList then re-renders the
            // buffered page and re-shows the selection highlight if m_nowSelect is still set.
            CustomRefresh();
            RefreshLikeList();
        }
    }

    /// <summary>
    /// 删除画集协议返回数据
    /// </summary>
    private void OnRemoveDairy(bool bSucc, string err)
    {
        if (bSucc)
        {
            CustomRefresh();
        }
        else
        {
            MessageBoxParam param = new MessageBoxParam();
            param.type = MessageBoxType.MB_Ok;
            param.content = err;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, new object[] { param });
        }
    }

    /// <summary>
    /// 喜欢画集协议返回数据
    /// </summary>
    private void OnDairyLike(bool bSucc, string err, bool bLike)
    {
        if (bSucc)
        {
            CustomRefresh();
        }
        else
        {
            MessageBoxParam param = new MessageBoxParam();
            param.type = MessageBoxType.MB_Ok;
            param.content = err;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, new object[] { param });
        }
    }
    #endregion


    //打开详情页
    public void OpenDetial(int gid)
    {
        // The gid and true are passed as window arguments. When the detail window reports a
        // deletion, DeleteRefresh updates this list.
        var dairyDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DiaryDetailUI, new object[] { gid, true }) as DiaryDetailUI;
        dairyDetailUI.onDeleteEvent = () => 
        { 
            DeleteRefresh(); 
        };
    }

    public void Share()
    {
        if (m_nowSelect == null)
        {
            return;
        }

        Debug.Log("share");

        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
    }

    public void Delete()
    {
        if (m_nowSelect == null)
        {
            return;
        }

        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);

        MessageBoxUI mbui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        mbui.Refresh(string.Empty, LanguageModel.GetLabel(LBType.DiaryBtnDeleteConfirm), MessageBoxType.MB_OkCancle);
        // ConfirmDelete reads m_nowSelect when OK is pressed, not at the time of this click.
        mbui.onOkEvent += ConfirmDelete;
    }

    private void ConfirmDelete()
    {
        // Reads parameter 1 from the item's name, which matches the gid slot written by
        // ExSetAllParam(index, gid) in SetItemValueDync_drag_panel.
        int gid = GetParamInt(m_nowSelect.name, 1);
        DiaryModel.DeleteDiary(gid);
    }

    private void DeleteRefresh()
    {
        // Deletion clears the selection, so the delete button is disabled by RefreshBtnActive
        // below. Unlike CustomRefresh, this path only resets the item count and re-renders the
        // buffered page, with no Refresh(count, 0) call.
        m_nowSelect = null;
        if (m_type == ShowType.Normal)
        {
            m_dmpd_drag_panel.SetItemCount(DiaryModel.GetDiaryCount());
        }
        else
        {
            m_dmpd_drag_panel.SetItemCount(DiaryModel.GetLikeDiaryList().Count);
        }
        
        m_dmpd_drag_panel.RefreshBuffPage();

        RefreshBtnActive();
        RefreshPageNum();
    }

    private void RefreshLike()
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

    private void RefreshBtnActive()
    {
        SetBtnActive(m_deleteBtn.transform, m_nowSelect != null);
    }

    private void SetBtnActive(Transform btn, bool active)
    {
        if (active)
        {
            // Disabling the collider blocks clicks. The active and inactive children are toggled
            // as opposites so that only one of the two looks is visible.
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

    public void RefreshPageNum()
    {
        // curPage is zero-based, so 1 is added for display. Both values are clamped to at least 1.
        // For example, curPage 2 with pageCount 5 shows "3  /  5", and an empty list with
        // pageCount 0 shows "1  /  1".
        int page = m_dmpd_drag_panel.curPage + 1;
        int pageCount = m_dmpd_drag_panel.pageCount;
        page = page <= 0 ? 1: page;
        pageCount = pageCount <= 0 ? 1 : pageCount;
        m_pageNumLabel.GetComponent<UILabel>().text = page + "  /  " + pageCount;
    }

    public void RefreshSelect()
    {
        if (m_nowSelect != null)
        {
            m_nowSelect.ExChild("select_bg").ExSetActive(true);
        }       
    }

    public void ChangeSelect(Transform trans)
    {
        if (m_nowSelect != null)
        {
            // The old highlight is hidden before m_nowSelect is replaced, so at most one item
            // shows select_bg.
            m_nowSelect.ExChild("select_bg").ExSetActive(false);
        }

        m_nowSelect = trans;

        RefreshSelect();
        RefreshBtnActive();
    }

    public void RefreshLikeList()
    {
        m_dmpd_drag_panel.RefreshBuffPage();
        RefreshSelect();
    }

    #region m_dmpd_drag_panel
    /// <summary>
    /// 拖动分页控件的刷新处理
    /// </summary>
    private void Refresh_drag_panel()
    {
        var count = 0; 
        if (m_type == ShowType.Normal)
        {
            count = DiaryModel.GetDiaryCount();
        }
        else 
        {
            count = DiaryModel.GetLikeDiaryList().Count;
        }

        // Every call resets the panel to page 0 with the current mode's count. Switching tabs or
        // receiving data therefore always jumps back to the first page.
        m_dmpd_drag_panel.Refresh(count,0);//初始化开启位置为0
    }

    /// <summary>
    /// 设置item数据
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="index"></param>
    private void SetItemValueDync_drag_panel(Transform trans, int index)
    {

        DiaryItem diary;
        if(m_type == ShowType.Normal)
        {
            // The index is looked up in the list for the current m_type, the same source that set
            // the item count.
            diary = DiaryModel.GetDiaryByIndex(index);
        } else 
        {
            diary = DiaryModel.GetLikeDiaryByIndex(index);
        }


        trans.ExSetAllParam(index, diary.gid);
        trans.ExChild("name").ExSetLocalLabel(diary.nameLbid);
        // The highlight is cleared on every fill. RefreshSelect re-applies it afterwards for the
        // selected item.
        trans.ExChild("select_bg").gameObject.SetActive(false);

        if (diary.bLike)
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
        // Changing page drops the selection. This keeps the delete button from staying enabled for
        // an item that is no longer on the visible page.
        if (m_nowSelect != null)
        {
            UtilTools.GetFirstTransByName(m_nowSelect,"select_bg").gameObject.SetActive(false);
            m_nowSelect = null; 
            RefreshBtnActive();
        }
        RefreshPageNum();
    }
    #endregion



  #region copy function
  /// <summary>
  /// 删除按钮被点击
  /// </summary>
  /// <param name="param">Parameter.</param>
  private IEnumerator OnClick_delete_btn(Hashtable param)
  {
  GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
  Delete();

  yield return null;

  }

  /// <summary>
  /// _p_item
  /// </summary>
  /// <param name="param">Parameter.</param>
  private IEnumerator OnClick__p__p_item(Hashtable param)
  {
  Transform btnTrans = param["transform"] as Transform;
  // param1 is parsed as a gid in the second branch below. A value that is not a number makes
  // int.Parse throw.
  string clickTimes = param["param1"] as string;

  GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

  // The first click on an item selects it. A second click on the already selected item opens its
  // detail window instead.
  if(m_nowSelect == null || m_nowSelect != btnTrans)
  {
  if (m_nowSelect != null)
  {
  UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(false);
  }
  m_nowSelect = btnTrans;
  UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(true);


  GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

  RefreshBtnActive();
  }
  else
  {
  int gid = int.Parse(clickTimes);
  OpenDetial(gid);

  GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click");

  }
  yield return null;

  }

  /// <summary>
  /// 关闭按钮点击
  /// </summary>
  /// <param name="param">Parameter.</param>
  private IEnumerator OnClick_clost_btn(Hashtable param)
  {
      GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
      yield return null;
  }

  /// <summary>
  /// 喜欢切换按钮点击
  /// </summary>
  /// <param name="param">Parameter.</param>
  private IEnumerator OnClick_like_tab(Hashtable param)
  {
  // This toggles between the two modes. CustomRefresh then rebuilds the panel from the other list,
  // returns to page 0, and updates the tab display through RefreshLike.
  if(m_type == ShowType.Normal)
  {
  m_type = ShowType.Like;
  }
  else 
  {
  m_type = ShowType.Normal;
  }

  CustomRefresh();

  yield return null;

  }

  /// <summary>
  /// 喜欢按钮点击
  /// </summary>
  /// <param name="param">Parameter.</param>
  private IEnumerator OnClick_like_sp(Hashtable param)
  {
  Transform btnTrans = param["transform"] as Transform;
  GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

  // The like sprite is a direct child of the item, so the gid is read from the parent's name.
  Transform itemTrans = btnTrans.parent;//对应的item

  int gid = UtilTools.GetParamInt(itemTrans.name, 1);
  // The diary is looked up by gid rather than by index, so this works in either mode.
  DiaryItem diary = DiaryModel.GetDiaryByGid(gid);


  // The request asks for the opposite of the current bLike. The new state appears only after
  // OnDairyLike succeeds and refreshes the list.
  if (diary.bLike)
  {
    DiaryModel.MarkDairyFavoriteOrNotReq(gid, false);
  }
  else 
  {
    DiaryModel.MarkDairyFavoriteOrNotReq(gid,true);
  }

  yield return null;

  }
  #endregion

}
