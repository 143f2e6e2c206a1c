/*
 * Shows a scrollable table of incubator levels: Init finds the scroll view, its grid and an
 * instantiator bound to that grid, and Open rebuilds the rows through Refresh. There is one row
 * per level up to IncubatorModel.GetMaxLv(). Each row gets its level, name, time value and the
 * price taken from the previous level's config. The background and close button only close the
 * popup.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 孵化器规则
/// </summary>
public class IncubatorPromptUI : PopUIBase
{
    #region auto build define


    private UIScrollView m_sv_prompt_scroll_view;
    private UIGrid m_grid_prompt_scroll_view;
    private ObjInstantian m_objIns_prompt_scroll_view;
    private List<Transform> m_items_prompt_scroll_view;

    #endregion
        
    public IncubatorPromptUI()
    {
    }

    #region override

    public override void Init()
    {
        base.Init();

        #region auto build init

        var trans = new string[]
        {
        };
        ParserNeedTrans(trans);

        // The grid is read from the scroll view's own transform, and the instantiator is bound to
        // that grid, so Init must run before any Refresh that uses these fields.
        m_sv_prompt_scroll_view = this.transform.ExChild("prompt_scroll_view").ExComponet<UIScrollView>();
        m_grid_prompt_scroll_view = m_sv_prompt_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_prompt_scroll_view = new ObjInstantian();
        m_objIns_prompt_scroll_view.Init(m_grid_prompt_scroll_view.transform);
        m_items_prompt_scroll_view = new List<Transform>();
        #endregion
    }

    public override void Open(params object[] param)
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

        #region auto build refresh

        Refresh_prompt_scroll_view();
        #endregion
    }

    #region scroll_content
    /// <summary>
    /// Row i shows level i + 1. With a max level of 5, the rows are levels 1 to 5 at indexes 0 to
    /// 4.
    /// </summary>
    void Refresh_prompt_scroll_view()
    {
        int iMax = IncubatorModel.GetMaxLv();
        m_objIns_prompt_scroll_view.Instantiate(iMax,ref m_items_prompt_scroll_view);
        for(int i = 0, imax = m_items_prompt_scroll_view.Count; i < imax; i++)
        {
            var trans = m_items_prompt_scroll_view[i];
            SetItemValue_prompt_scroll_view(trans, i,i+1);
        }
    }
    void SetItemValue_prompt_scroll_view(Transform trans, int index, int lv)
    {
        trans.ExSetAllParam(index);
        var cfg = IncubatorItem.GetCfg(lv);
        trans.ExChild("lv").ExSetLocalLabelParam(lv.ToString());
        trans.ExChild("name").ExSetLocalLabel(cfg.NameLbid);
        // TimeTick is divided by 1000 and printed with at most three decimals. For example, 1500
        // shows as "1.5" and 2000 as "2".
        trans.ExChild("time_tick").ExSetLocalLabelParam((cfg.TimeTick / 1000f).ToString("0.###"));
        var prevcfg = IncubatorItem.GetCfg(lv-1);
        int price = 0;
        // The price column uses the previous level's price. When no config is found for lv - 1,
        // the price falls back to 0.
        if (prevcfg != null)
        {
            price = prevcfg.Price;
        }
        trans.ExChild("price").ExSetLocalLabelParam(price.ToString());
    }
    #endregion

    private IEnumerator OnClick_big_bg(Hashtable param)
    {
        this.Close();
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_close_btn");

        this.Close();
        yield break;
    }


    #endregion
}
