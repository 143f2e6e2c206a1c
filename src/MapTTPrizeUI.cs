/*
 * A popup that lists the prize items passed to Open in a scroll view and shows one of two bottom
 * tabs. Init must run before Open: it finds the scroll view and its grid and sets up the
 * row-instantiation helper over the grid. Open stores the item list and a flag, then Refresh
 * rebuilds one row per item and picks the tab from the flag. The OK button closes the popup and
 * then sends the map-travel finish request, while the other buttons only close it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

public class MapTTPrizeUI : PopUIBase
{
    
        
    UIScrollView m_sv_prize_scroll_view ;
    UIGrid m_grid_prize_scroll_view ;
    ObjInstantian m_objIns_prize_scroll_view ;
    List<Transform> m_items_prize_scroll_view ;
    /// <summary>
    /// Set from Open parameter 0; when it is null, the scroll view gets no rows.
    /// </summary>
    List<Item> m_prizeBuf;
    /// <summary>
    /// Set from Open parameter 1; true selects bottom tab 0 and false selects tab 1.
    /// </summary>
    bool m_bReturn;

    public MapTTPrizeUI(){}


    public override  void Init()
    {
        base.Init();
		
		string[] names = new string[]{};
		ParserNeedTrans(names);
        m_sv_prize_scroll_view = transform.ExChild("prize_scroll_view").ExComponet <UIScrollView >();
        m_grid_prize_scroll_view = m_sv_prize_scroll_view.transform.ExComponet <UIGrid >();
        m_objIns_prize_scroll_view = new ObjInstantian();
        m_objIns_prize_scroll_view.Init(m_grid_prize_scroll_view.transform);
        m_items_prize_scroll_view = new List<Transform>();
    }
    
    public override  void Open(params object[] param)
    {
        base.Open(param);
        m_prizeBuf = GetParam<List<Item>>(0, param);
        m_bReturn = GetParam<bool>(1, param);
        Refresh();
    }
    
    public override  void Close()
    {
        base.Close();
		
    }
    
    public override  void UnInit()
    {
        base.UnInit();
		
    }
    
    public override  void Refresh()
    {
        base.Refresh();
        Refresh_prize_scroll_view();
        transform.ExChild("bottom_tab").ExSetTab(m_bReturn ? 0:1);
    }



    IEnumerator OnClick_travel_over_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
    
    IEnumerator OnClick_return_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
    
    void Refresh_prize_scroll_view()
    {
        List<Item> prize = m_prizeBuf;
        // With no prize list, zero rows are instantiated so that rows from an earlier Open do not
        // stay visible.
        if (prize == null)
        {
            m_objIns_prize_scroll_view.Instantiate(0, ref this.m_items_prize_scroll_view);
            return;
        }
        m_objIns_prize_scroll_view.Instantiate(prize.Count, ref this.m_items_prize_scroll_view);
        // The loop indexes prize by row position, so it relies on Instantiate leaving exactly
        // prize.Count rows.
        for (var i = 0; i < m_items_prize_scroll_view.Count; i++)
        {
            var item = m_items_prize_scroll_view[i];
            SetItemValue_prize_scroll_view(item, i, prize[i]);
        }
        // Scroll position is reset and the grid re-laid out after the row count changes.
        m_sv_prize_scroll_view.ResetPosition();
        m_grid_prize_scroll_view.Reposition();
    }
    
    void SetItemValue_prize_scroll_view(Transform trans, int index, Item data)
    {
        ItemType itemType = ItemModel.GetTypeByGid(data.gid);
        // Sprite-type gids show their egg icon, and every other type uses its gid as the icon
        // directly.
        if (itemType == ItemType.Sprite)
        {
            trans.ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(data.gid));
        }
        else
        {
            trans.ExSetIconLimit(data.gid);
        }
        string itemName = LanguageModel.GetLabel(data.nameLbid);
        // For example, a name of "Potion" with a count of 3 gives the label "PotionX3".
        trans.ExSetLabel(itemName + "X" + data.count);
    }
    
    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        // The finish request is sent after the popup has closed.
        MapTTModel.FinishMapTravelReq();
        yield break;
    }
    
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        yield break;
    }
	
}
