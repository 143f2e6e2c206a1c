/*
 * Lists sprite fragment boxes in a scroll grid and reports a clicked item through OnItemClick.
 * Open reads a flag passed to the model when fetching data and a count threshold, subscribes to
 * the model's list event, sends the request and draws whatever the model holds now; a successful
 * response redraws, and a failure shows the error. Close removes the subscription, so each Open
 * needs a matching Close to avoid double handlers.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using XLua;

//精灵碎片宝箱界面
[Hotfix]
public class SpriteEnegyBoxUI : PopUIBase
{
    #region Variables Defind
    UIScrollView m_sv_enegy_scroll_view;
    UIGrid m_grid_enegy_scroll_view;
    ObjInstantian m_objIns_enegy_scroll_view;
    List<Transform> m_items_enegy_scroll_view;
    #endregion

    #region Callback Defind
    /// <summary>
    /// Receives the item's index and gid; nothing is called when no handler is set.
    /// </summary>
    public Action<int, int> OnItemClick;
    #endregion

    public override void Init()
    {
        base.Init();
        string[] needTranskey = new string[]{
        };
        ParserNeedTrans(needTranskey);

        m_sv_enegy_scroll_view = transform.ExChild("enegy_scroll_view").ExComponet<UIScrollView>();
        m_grid_enegy_scroll_view = m_sv_enegy_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_enegy_scroll_view = new ObjInstantian();
        m_objIns_enegy_scroll_view.Init(m_grid_enegy_scroll_view.transform);
        m_items_enegy_scroll_view = new List<Transform>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        // Param 0 is passed to GetAllSpriteEengy on every refresh; param 1 is the count below
        // which an item's mask is shown.
        m_bFake = GetParam<bool>(0, param);
        m_lessthan_mask = GetParam<int>(1, param);
        SpriteEnegyModel.OnGetAllSpriteEnegy += OnGetAllSpriteEnegyOver;
        //请求列表
        SpriteEnegyModel.GetAllSpriteEnegyReq();

        Refresh();
    }

    public override void Close()
    {
        base.Close();


        SpriteEnegyModel.OnGetAllSpriteEnegy -= OnGetAllSpriteEnegyOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        Refresh_enegy_scroll_view();
    }

    #region Other Event handle start
    private bool m_bFake;
    private int m_lessthan_mask;

    private void OnGetAllSpriteEnegyOver(bool bSucc, string ErrorMsg)
    {
        if (bSucc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(ErrorMsg);
        }
    }
    #endregion

    #region Event handle
    void Refresh_enegy_scroll_view()
    {
        var data = SpriteEnegyModel.GetAllSpriteEengy(m_bFake);
        // Sizes the pooled item list to the data count; the loop below indexes data by item
        // position, so both must have the same length.
        m_objIns_enegy_scroll_view.Instantiate(data.Count, ref m_items_enegy_scroll_view);
        for (int i = 0, imax = m_items_enegy_scroll_view.Count; i < imax; ++i)
        {
            var trans = m_items_enegy_scroll_view[i];
            SetItemValue_enegy_scroll_view(trans, i, data[i]);
        }
        // Reset the scroll position and re-lay the grid after the items change.
        m_sv_enegy_scroll_view.ResetPosition();
        m_grid_enegy_scroll_view.Reposition();
    }

    void SetItemValue_enegy_scroll_view(Transform trans, int index, SpriteEnegyItem data)
    {
        // Stores index and gid as param0 and param1, which the item click handler parses back.
        trans.ExSetAllParam(index, data.gid);
        trans.ExSetIconLimit(data.gid);
        trans.ExChild("count_root").ExSetLabel(data.count.ToString());
        trans.ExChild("name_lb").ExSetLocalLabel(data.nameLbid);
        // Example: with threshold 5, an item with count 3 is masked and one with count 5 is not.
        trans.ExChild("mask").ExSetActive(data.count < m_lessthan_mask);
    }
    #endregion

    #region Event handle
    IEnumerator OnClick__p__p_item(System.Collections.Hashtable param)
    {
        string tmp__p__p_item = param["param0"] as string;
        string tmp__p__p_item_itemIndex = param["param1"] as string;
        //soundcfg
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        int index = int.Parse(tmp__p__p_item);
        // param1 holds the gid despite its variable name; int.Parse throws if either value is not
        // numeric.
        int gid = int.Parse(tmp__p__p_item_itemIndex);
        //callback
        if(OnItemClick!=null){
            OnItemClick(index,gid);
        }
        yield break;
    }

    IEnumerator OnClick_close_btn(System.Collections.Hashtable param)
    {
        UnityEngine.Debug.Log("Event : OnClick_close_btn");

        Close();
        yield break;
    }
    #endregion
}
