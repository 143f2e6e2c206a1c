/*
 * Shows the player's achievements in a paged drag panel with a "current / total" page label. Init
 * finds the panel and label and routes the panel's page-change and item-fill callbacks to this
 * scene. Open subscribes to the model's fetch-complete event, sends the achievement request and
 * draws whatever the model already holds; Close removes the subscription. On a successful reply
 * the panel is given the model's list count, and each slot is filled from the model by index
 * through the item callback. Clicking an item opens a detail window for its index, and the close
 * button returns to the previous scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AchieveScene : SceneBase
{
    DragMovePagePanelDync m_dmpd_drag_panel;
    Transform m_pageNumLabel;
    //------------------------------------------------------
    public override void Init()
    {
        base.Init();

        string[] paths =
        {
        };
        ParserNeedTrans(paths);
        m_dmpd_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();
        // The panel raises these callbacks; the lambdas only forward the page number and the
        // slot/index pair to the handlers below.
        m_dmpd_drag_panel.onPageChangeEvent = (int page) => { OnPageChange_drag_panel(page); };
        m_dmpd_drag_panel.onSetItemValueCallback = (Transform trans, int index) => { SetItemValueDync_drag_panel(trans, index); };
        // This label is rewritten by RefreshPageNum whenever the data or the current page changes.
        m_pageNumLabel = transform.ExChild("page_root").ExChild("page");
    }


    public override void Open()
    {
        base.Open();
        // Subscribing before the request means a reply raised during GetAchievementReq still
        // reaches OnGetAchievement.
        AchieveModel.OnGetAchieveOver += OnGetAchievement;
        AchieveModel.GetAchievementReq();
        Refresh();
    }
    public override void Close()
    {
        base.Close();
        // Paired with the subscription in Open, so a closed scene no longer redraws on later
        // replies.
        AchieveModel.OnGetAchieveOver -= OnGetAchievement;
    }

    public override void UnInit()
    {
        base.UnInit();
    }
    //------------------------------------------------------
    public override void Refresh()
    {
        base.Refresh();
        Refresh_drag_panel();
        RefreshPageNum();
    }
    void OnGetAchievement(bool succ, string err)
    {
        if (succ)
        {
            Refresh_drag_panel();
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    void Refresh_drag_panel()
    {
        List<AchieveItem> data = AchieveModel.GetAchiDataList();
        // Only the item count goes to the panel; contents are pulled later by index through
        // SetItemValueDync_drag_panel.
        m_dmpd_drag_panel.Refresh(data.Count, 0);
    }

    void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        AchieveItem item = AchieveModel.GetAchiByIndex(index);
        // With no item at this index, the slot keeps whatever it showed before.
        if(item ==null)
        {
            return;
        }
        // OnClick__p__p_item later parses param0 from the clicked slot as the achievement index.
        trans.ExSetAllParam(index, item.Gid);
        trans.ExChild("name").ExChild("lb").ExSetLabel(item.Name);

        trans.ExChild("icon").ExSetIcon(AchieveHelper.GetAchieveIconPath(item.Gid,item.Level));
        // Owned achievements show the icon in full color, unowned ones grayed.
        trans.ExChild("icon").ExComponet<UITexture>().color = item.isHave ? Color.white : Color.gray;
        if (item.isHave)
        {
            // A nonzero Star raises the icon to y 58 and shows only the star child at Star-1; Star
            // 2 shows the second child, and a Star above the child count shows none.
            if (item.Star != 0)
            {
                trans.ExChild("icon").localPosition = new Vector3(0, 58);
                trans.ExChild("starIcon_root").ExSetActive(true);
                for (int i=0;i< trans.ExChild("starIcon_root").childCount;i++)
                {
                    trans.ExChild("starIcon_root").GetChild(i).ExSetActive(false);
                    if (i==item.Star-1)
                    {
                        trans.ExChild("starIcon_root").GetChild(i).ExSetActive(true);
                    }
                }
            }
            else
            {
                trans.ExChild("icon").localPosition = new Vector3(0, 8);
                trans.ExChild("starIcon_root").ExSetActive(false);
            }
            trans.ExChild("bg_gray").ExSetActive(false);
            trans.ExChild("name").ExChild("gray_bg").ExSetActive(false);
            trans.ExChild("bg").ExSetActive(true);
            trans.ExChild("name").ExChild("bg").ExSetActive(true);
        }
        else
        {
            // Both branches set every toggled element, so a slot's look depends only on the
            // current item.
            trans.ExChild("starIcon_root").ExSetActive(false);
            trans.ExChild("bg").ExSetActive(false);
            trans.ExChild("name").ExChild("bg").ExSetActive(false);
            trans.ExChild("bg_gray").ExSetActive(true);
            trans.ExChild("name").ExChild("gray_bg").ExSetActive(true);
            trans.ExChild("icon").localPosition = new Vector3(0, 8);
        }
    }
    //------------------------------------------------------
    public void OnPageChange_drag_panel(int page)
    {
        RefreshPageNum();
        Debug.Log("OnPageChange_drag_panel : " + page);
    }
    public void RefreshPageNum()
    {
        // curPage is zero-based, hence +1; both values are clamped to at least 1, so an empty list
        // with pageCount 0 reads "1  /  1".
        int cPage = m_dmpd_drag_panel.curPage + 1;
        int pCount = m_dmpd_drag_panel.pageCount;
        cPage = cPage <= 0 ? 1 : cPage;
        pCount = pCount <= 0 ? 1 : pCount;
        m_pageNumLabel.GetComponent<UILabel>().text = cPage + "  /  " + pCount;
    }
    //------------------------------------------------------
    IEnumerator OnClick__p__p_item(Hashtable param)
    {
        string _param0 = param["param0"] as string;
        MusicManager.Instance.PlaySE("Common/click");

        // int.Parse throws if param0 is not a number.
        int index = int.Parse(_param0);
        OpenDetial(index);

        Debug.Log("Event : OnClick__p__p_item");

        yield break;
    }
    //------------------------------------------------------
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySE("Common/click");
        SceneManager.Instance.LoadLastScene(null);
        yield break;
    }

    public void OpenDetial(int index)
    {
        AchieveDetailUI window = WindowManager.Instance.OpenWindow(WindowDef.AchieveDetailUI) as AchieveDetailUI;
        AchieveItem item = AchieveModel.GetAchiByIndex(index);
        // The window is reached through an "as" cast, and item is null when the index has no
        // achievement.
        window.Refresh(item);
    }


}
