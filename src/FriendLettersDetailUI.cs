/*
 * Popup listing the letters from one friend or one NPC as a vertical stack of foldable items. Open
 * only runs the base refresh; the header and list are filled by calling one of the typed Refresh
 * overloads, and both end in Refresh_letters_scroll_view. Each item starts collapsed and is placed
 * under the previous one. A fold-button click expands or collapses it, re-aligns every later item
 * and marks the letter read in FriendLettersModel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FriendLettersDetailUI : PopUIBase
{
    UIScrollView m_sv_letters_scroll_view;
    UIGrid m_grid_letters_scroll_view;
    ObjInstantian m_objIns_letters_scroll_view;
    List<Transform> m_items_letters_scroll_view;

    public override void Init()
    {
        base.Init();

        string[] trans = new string[]{
        };
        ParserNeedTrans(trans);


        m_sv_letters_scroll_view = transform.ExChild("letters_scroll_view").ExComponet<UIScrollView>();
        // The grid sits on the scroll view's own transform, and ObjInstantian creates the item
        // children under it.
        m_grid_letters_scroll_view = m_sv_letters_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_letters_scroll_view = new ObjInstantian();
        m_objIns_letters_scroll_view.Init(m_grid_letters_scroll_view.transform);
        m_items_letters_scroll_view = new List<Transform>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(FriendType type)
    {
        var list = FriendLettersModel.GetLetters(type);

        var head = transform.ExChild("head_root");
        // Selects tab 0 for a friend header (the NPC overload uses 1), then, on what that call
        // returns, selects the tab numbered by the friend type.
        transform.ExChild("head_clip").ExSetTab(0).ExSetTab((int)type);
        head.ExChild("name").ExSetLocalLabel(FriendModel.GetFrdNameLbid(type));
        head.ExChild("count").ExSetLocalLabelParam(new string[] { list.Count.ToString() });
        head.ExChild("des_mixed_lb").ExComponet<MixedLabel>().SetID(FriendModel.GetFrdLetterLbid(type));


        Refresh_letters_scroll_view(list);
    }

    public void Refresh(LetterNPCType type)
    {
        var list = FriendLettersModel.GetLetters(type);

        var head = transform.ExChild("head_root");
        transform.ExChild("head_clip").ExSetTab(1).ExSetTab((int)type);
        head.ExChild("name").ExSetLocalLabel(NPCModel.GetNPCNameLbid(type));
        head.ExChild("count").ExSetLocalLabelParam(new string[] { list.Count.ToString() });
        head.ExChild("des_mixed_lb").ExComponet<MixedLabel>().SetID(NPCModel.GetNPCCharactorLbid(type));

        Refresh_letters_scroll_view(list);
    }

    /// <summary>
    /// Expands (bShow true) or collapses one item: expanding hides its unread marker; the fold
    /// button shows tab 0 when expanded and 1 when collapsed; then the date, background and bottom
    /// row are re-laid out for the new height.
    /// </summary>
    void ShowContentAll(bool bShow, int index, bool bBlockAline = false)
    {
        Transform trans = m_items_letters_scroll_view[index];
        if (bShow)
        {
            trans.ExChild("unread_sp").ExSetActive(false);
        }
        trans.ExChild("down_root").ExChild("fold_tab_btn").ExSetTab(bShow ? 0 : 1);
        var content_root = trans.ExChild("content_root");
        content_root.ExChild("show_long_tab").ExSetTab(bShow ? 1 : 0);
        content_root.ExChild("date_time").ExBlockAlineRefresh();

        trans.ExChild("bg").ExContentResizeBgRefresh();
        trans.ExChild("down_root").ExBlockAlineRefresh();
        // The item's height changed, so every later item is re-aligned in order, each under its
        // updated predecessor.
        if (bBlockAline)
        {
            for (int i = index + 1; i < m_items_letters_scroll_view.Count; i++)
            {
                ItemBlockAline(i);
            }
        }
    }

    /// <summary>
    /// Places item cur under item cur - 1 with a spacing of 10; the first item has no predecessor
    /// and stays put.
    /// </summary>
    void ItemBlockAline(int cur)
    {
        int p = cur - 1;
        if (p < 0)
        {
            return;
        }
        Transform trans_parent = m_items_letters_scroll_view[p];
        Transform trans_cur = m_items_letters_scroll_view[cur];
        trans_cur.ExBlockAline(trans_parent, 10f);
    }

    void Refresh_letters_scroll_view(List<LetterItem> list)
    {
        m_objIns_letters_scroll_view.Instantiate(list.Count, ref m_items_letters_scroll_view);
        for (int i = 0, imax = m_items_letters_scroll_view.Count; i < imax; i++)
        {
            Transform trans = m_items_letters_scroll_view[i];
            SetItemValue_letters_scroll_view(trans, i, list[i]);
        }
        m_sv_letters_scroll_view.ResetPosition();
    }

    void SetItemValue_letters_scroll_view(Transform trans, int index, LetterItem data)
    {
        // NPC types are cast through FriendType only to get an int; the third param (0 friend, 1
        // NPC) says which enum the number belongs to.
        int type = (int)(data.IsFriend() ? data.frdType : (FriendType)data.npcType);
        // OnClick_fold_tab_btn reads these four values back with GetParams on the item's name, in
        // this order: item index, type, friend flag, letter index.
        trans.ExSetAllParam(new object[] { index, type, data.IsFriend() ? 0 : 1, data.index });

        var show_long_tab = trans.ExChild("content_root").ExChild("show_long_tab");
        show_long_tab.ExChild("content_lb_long").ExSetLocalLabel(data.contentLbid);
        var short_lb = show_long_tab.ExChild("content_lb_short").ExSetLocalLabel(data.contentLbid);
        short_lb.ExComponet<ClampContentBetterLb>().Refresh();
        trans.ExChild("content_root").ExChild("date_time").ExSetLabel(data.time.ToString("yyyy/MM/dd"));

        trans.ExChild("unread_sp").ExSetActive(data.unread);

        // Builds every item collapsed, then aligns it under the previous item, which the forward
        // loop has already placed.
        ShowContentAll(false, index);
        ItemBlockAline(index);
    }

    IEnumerator OnClick_fold_tab_btn(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // The button sits two levels below the item (item/down_root/fold_tab_btn), so the
        // grandparent's name carries the params.
        var parent_param = GetParams(trans.parent.parent.name);
        int index = int.Parse(parent_param[0]);
        int type = int.Parse(parent_param[1]);
        bool isfriend = int.Parse(parent_param[2]) == 0;
        int letter_index = int.Parse(parent_param[3]);

        // Tab 1 means the item is collapsed, so the click expands it; e.g. a collapsed item at
        // index 2 expands and items 3 onward are re-aligned.
        bool bShow = trans.ExComponet<TabGroup>().curIndex == 1;
        ShowContentAll(bShow, index, true);

        // The letter is marked read on every click, whether the item was expanded or collapsed.
        if (isfriend)
        {
            FriendLettersModel.ReadLetter((FriendType)type, letter_index);
        }
        else
        {
            FriendLettersModel.ReadLetter((LetterNPCType)type, letter_index);
        }

        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();

        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        yield break;
    }
}
