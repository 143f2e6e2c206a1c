/*
 * Popup for a mystery shop: it lists goods in a paged drag panel, shows the description of the
 * selected good and runs the purchase flow. Open subscribes to the model's info and buy events,
 * requests shop info and draws at once from current model data; Close removes both handlers.
 * Refresh sizes the panel to the goods count, and the panel fills each visible cell through
 * SetItemValueDync_drag_panel. A first click on a cell selects it, and a second click on the same
 * cell opens a confirm box whose OK runs BuyGoods. Goods are looked up by the index that
 * GetParamInt reads from the selected cell's name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 神秘商店
/// </summary>
public class MysteryShopUI : PopUIBase
{
    /// <summary>
    /// Currently selected cell. Null means nothing is selected, and the description is then
    /// cleared; a page change resets it to null.
    /// </summary>
    private Transform m_nowSelect;
    private BetterTransform m_goodsDesRoot;
    /// <summary>
    /// Panel that reuses cell transforms and calls back into this class to fill them and to report
    /// page turns.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel;

    public override void Init()
    {
        base.Init();
        string[] comNames =
        {
            "goods_des_root",
        };
        ParserNeedTrans(comNames);
        m_goodsDesRoot = GetNode("goods_des_root");
        m_dmpd_drag_panel = transform.ExChild("drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_drag_panel.Init();
        // From here on the panel calls this class for every page turn and every cell it shows.
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;
    }

    public override void Open(params System.Object[] param)
    {
        base.Open(param);
        // Handlers are attached before the request is sent so its reply is caught, and they are
        // removed again in Close.
        MysteryShopModel.OnGetMysteryShopInfo += OnGetMysteryShopInfo;
        MysteryShopModel.OnBuyMysteryShopGoods += OnBuyMysteryShopGoods;
        MysteryShopModel.GetMysteryShopInfoReq();
        // Draws with whatever the model holds now; a successful info reply calls Refresh again.
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        MysteryShopModel.OnGetMysteryShopInfo -= OnGetMysteryShopInfo;
        MysteryShopModel.OnBuyMysteryShopGoods -= OnBuyMysteryShopGoods;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        Refresh_drag_panel();
        RefreshSeleteItem();
    }

    /// <summary>
    /// On success only the selected cell and description are redrawn, not the whole panel.
    /// </summary>
    void OnBuyMysteryShopGoods(bool succ, string err)
    {
        if (succ)
        {
            RefreshSeleteItem();
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(237));
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    void OnGetMysteryShopInfo(bool succ, string err)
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

    /// <summary>
    /// Highlights the selected cell and sets the description. For Sprite goods the description gets
    /// two parameters, count and egg time, from SpriteModel.
    /// </summary>
    void RefreshSeleteItem()
    {
        if (m_nowSelect == null)
        {
            m_goodsDesRoot.transform.ExSetLabel(string.Empty);
        }
        else
        {
            m_nowSelect.ExChild("select_bg").ExSetActive(true);
            int idx = GetParamInt(m_nowSelect.name);
            MysteryShopItem goods = MysteryShopModel.GetGoodsByIndex(idx);
            if (goods == null)
            {
                m_goodsDesRoot.transform.ExSetLabel(string.Empty);
                return;
            }
            ItemType type = ItemModel.GetTypeByGid(goods.gid);
            if (type == ItemType.Sprite)
            {
                int count = 0;
                int eggTime = 0;
                SpriteModel.GetSpEggTimeCount(goods.gid, ref count, ref eggTime);
                m_goodsDesRoot.transform.ExSetLocalLabel(goods.desLbid);
                m_goodsDesRoot.transform.ExSetLocalLabelParam(count.ToString(), eggTime.ToString());
            }
            else
            {
                m_goodsDesRoot.transform.ExSetLocalLabel(goods.desLbid);
            }
            // Redraws the selected cell so a changed count or sold-out mask shows after a
            // purchase.
            SetItemValueDync_drag_panel(m_nowSelect, idx);
        }
    }

    /// <summary>
    /// A null trans with nothing selected still takes the first branch: the description clears and
    /// the click sound plays.
    /// </summary>
    public void SelectItem(Transform trans)
    {
        if (m_nowSelect == null || m_nowSelect != trans)
        {
            if (m_nowSelect != null)
            {
                m_nowSelect.ExChild("select_bg").ExSetActive(false);
            }
            m_nowSelect = trans;
            RefreshSeleteItem();
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        }
        else
        {
            // Same cell clicked again: this starts the purchase, but sold-out or missing goods are
            // ignored.
            int idx = GetParamInt(m_nowSelect.name);

            MysteryShopItem goods = MysteryShopModel.GetGoodsByIndex(idx);
            //是否售罄
            if (goods == null || goods.bSoldOut)
                return;
            BuyConfirm();
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click");
        }
    }

    /// <summary>
    /// The model's return code chooses the dialog. Code 0 opens an OK/Cancel confirm that shows the
    /// ticket price when priceTicket is above 0 and the normal price otherwise. Codes 1 to 3 each
    /// show their own message, and any other code does nothing.
    /// </summary>
    void BuyConfirm()
    {
        int idx = GetParamInt(m_nowSelect.name);
        MysteryShopItem goods = MysteryShopModel.GetGoodsByIndex(idx);
        int retCode = MysteryShopModel.CanBugGoodsByIndex(idx);
        if (retCode == 0)
        {
            string name = LanguageModel.GetLabel(goods.nameLbid);
            MessageBoxParam param = new MessageBoxParam();
            if (goods.priceTicket > 0)
            {
                param.content = LanguageModel.GetLabel(432, goods.priceTicket.ToString(), goods.count.ToString(), name);
            }
            else
            {
                param.content = LanguageModel.GetLabel(291, goods.price.ToString(), goods.count.ToString(), name);
            }

            param.onOkEvent = BuyGoods;
            param.type = MessageBoxType.MB_OkCancle;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
        }
        else if (retCode == 1)
        {
            MessageBoxParam param = new MessageBoxParam();
            param.content = LanguageModel.GetLabel(84);
            param.type = MessageBoxType.MB_Ok;
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
        }
        else if (retCode == 2)
        {
            MessageBoxHelper.MBMoneyNotEnough();
        }
        else if(retCode == 3)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(46));
        }
    }

    /// <summary>
    /// Runs only from the confirm box's OK, so m_nowSelect is the cell that was confirmed. The
    /// success sound plays before the model reports the result.
    /// </summary>
    void BuyGoods()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("shop_buy_succ");
        int idx = GetParamInt(m_nowSelect.name);
        MysteryShopModel.BugGoodsByIndex(idx);
        RefreshSeleteItem();
    }

    /// <summary>
    /// Only the item count is handed to the panel; the cells are filled later through the callback.
    /// </summary>
    void Refresh_drag_panel()
    {
        var goodsData = MysteryShopModel.GetGoodsData();

        int count = goodsData.count;

        m_dmpd_drag_panel.Refresh(count);
    }

    void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        // Stores the index on the cell first, so it is set even when no goods exist for that
        // index.
        trans.ExSetAllParam(index);
        MysteryShopItem goods = MysteryShopModel.GetGoodsByIndex(index);

        if (goods == null)
        {
            return;
        }

        ItemType type = ItemModel.GetTypeByGid(goods.gid);

        Transform iconParent = trans.ExChild("icon");
        if (type == ItemType.Sprite)
        {
            string icon = SpriteHelper.GetSpriteEggIcon(goods.gid);
            iconParent.ExSetIconLimit(icon);
        }
        else
        {
            iconParent.ExSetIconLimit(goods.gid);
        }

        // A sold-out good shows "x0" whatever its stored count; for example, count 5 and sold out
        // displays x0.
        int countNum = goods.bSoldOut ? 0 : goods.count;
        trans.ExChild("count_lb_root").ExSetLabel("x" + countNum.ToString());
        // A positive normal price uses tab 0. Otherwise the ticket price shows with tab 1, even
        // when both prices are 0.
        if (goods.price > 0)
        {
            trans.ExChild("price_root").ExSetLabel(goods.price.ToString());
            trans.ExChild("price_type").ExSetTab(0);
        }
        else
        {
            trans.ExChild("price_root").ExSetLabel(goods.priceTicket.ToString());
            trans.ExChild("price_type").ExSetTab(1);
        }

        if (goods.bSoldOut)
        {
            trans.ExChild("mask_root").ExSetActive(true);
        }
        else
        {
            trans.ExChild("mask_root").ExSetActive(false);
        }

        // Cells are reused across pages, so the highlight is set on every fill and never kept from
        // an earlier item.
        if (m_nowSelect == trans)
        {
            trans.ExChild("select_bg").ExSetActive(true);
        }
        else
        {
            trans.ExChild("select_bg").ExSetActive(false);
        }
    }

    /// <summary>
    /// Any page turn drops the selection, because the selected cell may now show a different good.
    /// </summary>
    public void OnPageChange_drag_panel(int page)
    {
        SelectItem(null);
    }

    /// <summary>
    /// This plays "Common/click", and SelectItem then also plays "click" when the selection
    /// changes.
    /// </summary>
    IEnumerator OnClick__p_item(Hashtable param)
    {
        Transform trans = param["transform"] as Transform;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SelectItem(trans);
        yield break;
    }

    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
