/*
 * Runs a shop screen whose goods for three kinds (food, luck, tool) share one paged drag panel
 * with four slots per page. Refresh_drag_panel lays out the kinds back to back, each padded to
 * whole pages, and records each kind's page count so that tab and page can be mapped to each other
 * both ways. Open subscribes to three ShopModel events and requests shop data; Close removes the
 * same handlers. A purchase passes through BuyConfirm, a goods-count request, a confirmation box,
 * BuyGoods and then OnBuyShopGoods, with m_nowSelect holding the chosen slot the whole way.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;

public class ShopScene : SceneBase
{
	private DragMovePagePanel       m_dmp_drag_panel;
	private List<Transform>         m_items_drag_panel;
    [SerializeField]
    private Transform               m_goodsDes;
    /// <summary>
    /// Currently highlighted slot transform, or null; the buy flow reads the goods id from its
    /// name.
    /// </summary>
    private Transform               m_nowSelect;
    private TabBtnGroup             m_tab;

    //商店种类
    private ShopKind                m_kind = ShopKind.Food;
    /// <summary>
    /// Page counts per kind, set in Refresh_drag_panel; RefreshPage and OnPageChange_drag_panel use
    /// them as page offsets, so they must be computed before either runs.
    /// </summary>
    private int                     foodPageCount;
    private int                     luckPageCount;
    private int                     toolPageCount;
    public override void Init()
    {
		base.Init();
        m_dmp_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanel>();
        m_dmp_drag_panel.Init();
        m_dmp_drag_panel.onPageChangeEvent = this.OnPageChange_drag_panel;
        m_items_drag_panel = new List<Transform>();
        m_tab = transform.ExChild("tab_btn_group").ExComponet<TabBtnGroup>();
    }

    public override void Open()
    {
        base.Open();
        ShopModel.OnGetShopInfo += OnGetShopInfo;
        ShopModel.OnBuyShopGoods += OnBuyShopGoods;
        ShopModel.OnGetGoodsCount += OnGetGoodsCountOver;
        // OnGetShopInfo calls Refresh once the data arrives, so the panel is not filled here.
        ShopModel.GetShopInfoReq();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        if (active)
        {
            // Re-requests shop data each time the scene becomes active again, so lists and prices
            // are rebuilt from fresh data.
            ShopModel.GetShopInfoReq();
        }
    }

    public override void Close()
    {
        base.Close();
        ShopModel.OnGetShopInfo -= OnGetShopInfo;
        ShopModel.OnBuyShopGoods -= OnBuyShopGoods;
        ShopModel.OnGetGoodsCount -= OnGetGoodsCountOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
		base.Refresh();
        // The drag panel goes first because it recomputes the page counts that RefreshPage uses
        // for its offsets.
        Refresh_drag_panel();
        RefreshTab();
        RefreshSelectItem();
        RefreshPage();
    }
    private void OnGetShopInfo(bool succ, string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void OnBuyShopGoods(bool succ, string err)
    {
        if (succ)
        {
            BuyGoodsSucc();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    private void RefreshTab()
    {
        if (m_kind == ShopKind.Food)
        {
            m_tab.SetTab("food");
        }
        else if (m_kind == ShopKind.Luck)
        {
            m_tab.SetTab("luck");
        }
        else
        {
            m_tab.SetTab("tool");
        }
    }

    private void RefreshPage()
    {
        if (m_kind == ShopKind.Food)
        {
            SetPage(0);
        }
        else if (m_kind == ShopKind.Luck)
        {
            // Each kind starts on the page right after the previous kind's pages; with 5 food and
            // 2 luck goods, food fills pages 0-1, luck page 2 and tool starts at page 3.
            SetPage(foodPageCount);
        }
        else
        {
            SetPage(foodPageCount + luckPageCount);
        }
    }
    public void RefreshSelectItem()
    {
        if (m_nowSelect != null)
        {
            // Name slots 0 and 2 line up with the index and gid arguments that
            // SetItemValue_drag_panel passes to ExSetAllParam.
            int pageKey = GetParamInt(m_nowSelect.name, 0);
            int goodsKey = GetParamInt(m_nowSelect.name, 2);
            var data = ShopModel.GetGoodsByGid(goodsKey);
            // The selected goods no longer exists in the shop data, so the highlight and
            // description are cleared and the selection dropped.
            if (data == null)
            {
                m_nowSelect.ExChild("select_bg").ExSetActive(false);
                m_goodsDes.ExSetLabel(string.Empty);
                m_nowSelect = null;
                return;
            }
            SetItemValue_drag_panel(m_nowSelect, pageKey, data);
            m_goodsDes.ExSetLocalLabel(data.shopDesLbid);
            m_nowSelect.ExChild("select_bg").ExSetActive(true);
        }
        else
        {
            m_goodsDes.ExSetLabel(string.Empty);
        }
    }

    public void Return()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
    }

    public void CloseBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
    }
    public void LotteryBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LotteryScene);
    }

	public void IndoorBtn()
	{
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
	}

	public void OutdoorBtn()
	{
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
	}

    private void BuyConfirm()
    {
        //玩家购买物品
        int gid = GetParamInt(m_nowSelect.name, 2);
        int needValue = 0;
        var goodsData = ShopModel.GetGoodsByGid(gid);
        // needValue is passed by ref. A result of 0 lets the purchase go on, 1 shows label 84, and
        // any other value shows the not-enough-money box.
        var err = ShopModel.CanBugGoods(gid, ref needValue);
        if (err == 0)
        {
            // Before the confirmation box appears, the count is requested; OnGetGoodsCountOver
            // continues the flow.
            ShopModel.GetGoodsCountReq(gid);
            return;
        }
        else if (err == 1)
        {
            var mbx = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
            mbx.Refresh(string.Empty, LanguageModel.GetLabel(84), MessageBoxType.MB_Ok);
            return;
        }
        else
        {
            MessageBoxHelper.MBMoneyNotEnough();
        }
    }

    private void OnGetGoodsCountOver(bool bSuc, string errorMsg, Dictionary<int, int> dic)
    {
            if (bSuc)
            {
                // Opens one confirm box per entry in the dictionary. Food goods format label 69
                // with name and count, other goods format label 70 with the name only.
                foreach (var gid in dic.Keys)
                {
                    var key = gid;
                    var count = dic.GetValue(key);
                    var goodsData = GoodsItem.Create(key);
                    var goodsName = LanguageModel.GetLabel(goodsData.nameLbid);
                    var confirmMsg = string.Empty;
                    if (goodsData.type == ItemType.Food)
                    {
                        confirmMsg = string.Format(LanguageModel.GetLabel(69),goodsName, count);
                    }
                    else
                    {
                        confirmMsg = string.Format(LanguageModel.GetLabel(70), goodsName);
                    }
                    var mbx = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
                    mbx.Refresh(string.Empty, confirmMsg, MessageBoxType.MB_OkCancle);
                    // BuyGoods takes the gid from m_nowSelect when OK is pressed, not from this
                    // dictionary key.
                    mbx.onOkEvent = BuyGoods;
                }
              
            }
            else
            {
                Debug.Log("获得草的数据失败！！" + errorMsg);
            }
    }

    private void BuyGoods()
    {
        int gid = GetParamInt(m_nowSelect.name, 2);
        ShopModel.BuyGoodsByGid(gid);
    }

    private void BuyGoodsSucc()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("shop_buy_succ");
        // Re-reads the selected goods so that its slot and description show the data after the
        // purchase.
        RefreshSelectItem();
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(237));
    }

    public void Prepage()
    {
        m_dmp_drag_panel.PrePage();
    }

    public void NextPage()
    {
        m_dmp_drag_panel.NextPage();
    }

    public void SetPage(int index)
    {
        m_dmp_drag_panel.SetCurPage(index);   
    }

    public void SetKind(ShopKind kind)
    {
        m_kind = kind;
        Refresh();
    }

    private IEnumerator OnClick__p__p__p_goods_item(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;
        // A click on a new slot moves the highlight to it. A second click on the slot that is
        // already selected starts the purchase.
        if (m_nowSelect == null || m_nowSelect != trans)
        {
            if (m_nowSelect != null)
            {
                UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(false);
            }
            m_nowSelect = trans;
            RefreshSelectItem();
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        }
        else
        {
            //提示购买对话框
            BuyConfirm();
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click");
        }
        yield break;
    }
    #region 翻页面板
    private void Refresh_drag_panel()
    {
        List<GoodsItem> tmpitems = new List<GoodsItem>();
        var foodList = ShopModel.GetShopFoodList();
        // Rounds up to whole pages of four: 5 items give (5+3)/4 = 2 pages, and 0 items give 0
        // pages.
        foodPageCount = (foodList.Count + 3) / 4;
        // Padding a kind to a multiple of four keeps the next kind starting on a fresh page; 5
        // items get 3 placeholder entries, for 8 slots.
        if (foodList.Count%4!=0)
        {
            //数量不足添加默认数据
            for (int i = 0, max = 4 - foodList.Count % 4; i < max;i++)
            {
                foodList.Add(new GoodsItem());
            }
        }
        tmpitems.AddRange(foodList);

        var luckList = ShopModel.GetShopLuckList();
        luckPageCount = (luckList.Count + 3) / 4;
        if (luckList.Count%4!=0)
        {
            //数量不足添加默认数据
            for (int i = 0, max = 4 - luckList.Count % 4; i < max;i++)
            {
                luckList.Add(new GoodsItem());
            }
        }
        tmpitems.AddRange(luckList);

        var toolList = ShopModel.GetShopToolList();
        toolPageCount = (toolList.Count + 3) / 4;
        if (toolList.Count%4!=0)
        {
            //数量不足添加默认数据
            for (int i = 0,max = 4 - toolList.Count % 4; i < max;i++)
            {
                toolList.Add(new GoodsItem());
            }
        }
        tmpitems.AddRange(toolList);

        // Refresh fills m_items_drag_panel by ref, one transform per entry, and the loop pairs
        // each transform with the entry at the same index.
        m_dmp_drag_panel.Refresh(tmpitems.Count, ref m_items_drag_panel);
        for (int i = 0, max = m_items_drag_panel.Count; i < max; ++i)
        {
            var trans = m_items_drag_panel[i];
            SetItemValue_drag_panel(trans, i, tmpitems[i]);
        }
    }
    /// <summary>
    /// Slots whose gid fails ItemModel.IsValidGid are hidden, and this method returns before
    /// writing params or icon to them.
    /// </summary>
    private void SetItemValue_drag_panel(Transform trans, int index, GoodsItem data)
    {
        if (!ItemModel.IsValidGid(data.gid))
        {
            trans.ExSetActive(false);
            return;
        }
        trans.ExSetAllParam(index, data.uid, data.gid);
        trans.ExChild("select_bg").gameObject.SetActive(false);
        trans.ExSetIcon(data.gid);
        // index % 4 picks the slot's position within its page.
        trans.ExComponet<TabGroup>().SetTab(index % 4);
        trans.ExChild("name_des").ExSetLocalLabel(data.nameLbid);
        if (data.bCanBy)
        {
            // Goods that can be bought show their price under the "have" tab; the rest switch to
            // "no_have" without a price.
            trans.ExChild("price_root").ExComponet<TabGroup>().SetTab("have").ExSetLabel(data.price.ToString());
        }
        else
        {
            trans.ExChild("price_root").ExComponet<TabGroup>().SetTab("no_have");
        }
    }

    /// <summary>
    /// Any page change drops the current selection before the kind is worked out, so a selection
    /// never spans a page flip.
    /// </summary>
    public void OnPageChange_drag_panel(int page)
    {
        if (m_nowSelect != null)
        {
            m_nowSelect.ExChild("select_bg").ExSetActive(false);
            m_goodsDes.ExSetLabel(string.Empty);
            m_nowSelect = null;
        }
        // With no food pages the kind is left as it is; the offsets below assume the food section
        // comes first.
        if (foodPageCount==0)
        {
            return;
        }
        //将页码转换到Kind
        if (page >= (foodPageCount + luckPageCount))
        {
            m_kind = ShopKind.Tool;
            RefreshTab();
            return;
        }
        if (page >= foodPageCount)
        {
            m_kind = ShopKind.Luck;
            RefreshTab();
            return;
        }
        m_kind = ShopKind.Food;
        RefreshTab();
    }
    #endregion

    private IEnumerator OnClick_food()
    {
        // The full Refresh, which also jumps to the kind's first page, runs only when the tab
        // actually changes.
        if (m_kind != ShopKind.Food)
        {
            m_kind = ShopKind.Food;
            Refresh();
        }
        yield break;
    }

    private IEnumerator OnClick_luck()
    {
        if (m_kind != ShopKind.Luck)
        {
            m_kind = ShopKind.Luck;
            Refresh();
        }
        yield break;
    }

    private IEnumerator OnClick_tool()
    {
        if (m_kind != ShopKind.Tool)
        {
            m_kind = ShopKind.Tool;
            Refresh();
        }
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }
}
