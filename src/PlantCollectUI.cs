/*
 * Shows collected plant flowers, either many items in a scrolling grid or one item on its own tab.
 * Init caches the scroll view, grid, item pool and the single/multi tab group, so it must run
 * before either Refresh overload. Each item shows the flower's icon, count and localized name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantCollectUI : PopUIBase
{
    UIScrollView m_scrollView;
    UIGrid m_grid;
    ObjInstantian m_obj;
    List<Transform> m_items;
    TabGroup  m_signleMultiTab;

    public override void Init()
    {
        base.Init();

        m_scrollView = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid = m_scrollView.transform.ExComponet<UIGrid>();
        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);
        m_items = new List<Transform>();

        m_signleMultiTab = transform.ExChild("collet_root").ExComponet<TabGroup>();
    }

    public override void Open()
    {
        base.Open();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(List<PlantFlowerItem> flowers)
    {
        m_signleMultiTab.SetTab("multi");
        // The loop runs over m_items but reads flowers[i], so it relies on Instantiate leaving
        // m_items no longer than flowers.
        m_obj.Instantiate(flowers.Count, ref m_items);
        for (int i = 0; i < m_items.Count; i++)
        {
            SetItemValue(m_items[i], flowers[i]);
        }

        m_grid.Reposition();
        // Repositioning first and then resetting the scroll view lays out the new items and
        // scrolls back to the start.
        m_scrollView.ResetPosition();
    }

    public void Refresh( PlantFlowerItem flowers)
    {
        Transform single = m_signleMultiTab.SetTab("single");
        // The single tab shows exactly its first child as the item, so that tab needs at least one
        // child.
        Transform item = single.GetChild(0);
        SetItemValue(item, flowers);
    }

    public void SetItemValue(Transform tran,  PlantFlowerItem item)
    {
        tran.ExChild("icon").ExSetIconLimit(item.gid);
        tran.ExChild("count").ExLabel().text = item.count.ToString();
        tran.ExChild("name").ExSetLocalLabel( item.nameLbid);
    }

    IEnumerator OnClick_collect_btn()
    {
        Close();
        yield break;
    }
}
