/*
 * Shows purchasable items in a scrolling grid, with a two-tab switch between items whose type is
 * not 3 and items whose type is 3. Init must run before Open or SetUIType, because Refresh uses
 * the scroll view, grid, instantiator and tab group that Init looks up. Refresh takes the list
 * from PayModel, filters it by m_uiType, sizes the grid to the remaining items and fills each one
 * through SetItemValue_scroll_view. Clicking an item starts PayModel.DoPay, and PayRlt reports the
 * outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;

public class PayUI : PopUIBase
{
	private UIScrollView m_scroll_view;
	private UIGrid       m_grid;

	private ObjInstantian          m_objIns;
	/// <summary>
	/// Child transforms produced by m_objIns; Refresh pairs entry i with payItems[i], so it expects
	/// one entry per filtered item.
	/// </summary>
	private List<Transform>        m_items;
	/// <summary>
	/// Holds the enum's default until a tab click or SetUIType changes it; Refresh and RefreshBtn
	/// both read it.
	/// </summary>
	private PayUIType              m_uiType;
	private TabBtnGroup            m_btnGroup;

	public override void Init()
	{
		base.Init();
		m_scroll_view = transform.ExChild("items").ExChild("scrollview").ExComponet<UIScrollView>();
		m_grid        = m_scroll_view.transform.ExComponet<UIGrid>();

		m_objIns = new ObjInstantian();
		m_objIns.Init(m_grid.transform);
		m_items   = new List<Transform>();
		m_btnGroup = transform.ExChild("tab_btn_group").ExComponet<TabBtnGroup>();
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

		RefreshBtn();

		List<PayUIItem> payItems = PayModel.GetPayShowList();
		int count = 0;

		// Removing in place while walking: count is the number removed so far, so
		// payItems[i-count] is the next unvisited item. For [A,B,C] with A dropped: i=0 removes A
		// and count becomes 1, i=1 reads index 0 (B), i=2 reads index 1 (C). The first branch
		// keeps types other than 3, the second keeps only type 3.
		if(m_uiType == PayUIType.PayFunction)
		{
			for(int i = 0,max = payItems.Count;i < max;i++)
			{
				if(!BFunctionUI(payItems[i-count]))
				{
					payItems.Remove(payItems[i-count]);
					count++;
				}
			}
		}else
		{
			for(int i = 0,max = payItems.Count;i < max;i++)
			{
				if(BFunctionUI(payItems[i-count]))
				{
					payItems.Remove(payItems[i-count]);
					count++;
				}
			}
		}

		// The grid is repositioned after the children are created so the new count is laid out,
		// and the scroll view is reset after filling.
		m_objIns.Instantiate(payItems.Count, ref m_items);
		m_grid.Reposition();

		for(int i = 0,max = m_items.Count;i < max;i++)
		{
			var trans = m_items[i];
			SetItemValue_scroll_view(trans, i, payItems[i]);
		}
		m_scroll_view.ResetPosition();
	}

	public void RefreshBtn()
	{
		if(m_uiType == PayUIType.PayFunction)
		{
			m_btnGroup.SetTab(0);
		}else
		{
			m_btnGroup.SetTab(1);
		}
	}

	/// <summary>
	/// True for every type except 3, so types 1, 2 and any other value land on the first tab.
	/// </summary>
	public bool BFunctionUI(PayUIItem item)
	{
		return item.type != 3;
	}

	IEnumerator OnClick_fun_btn()
	{
		m_uiType = PayUIType.PayFunction;
		Refresh();
		yield break;
	}

	IEnumerator OnClick_pay_btn()
	{
		m_uiType = PayUIType.PayMoney;
		Refresh();
		yield break;
	}

	IEnumerator OnClick_big_bg(Hashtable param)
	{
		Close();

		yield break;
	}

	IEnumerator OnClick_close_btn(Hashtable param)
	{
		Close();

		yield break;
	}

	/// <summary>
	/// Each item holds three layouts as children 0, 1 and 2, selected by a TabGroup with data.type
	/// - 1; type 1 fills child 0, type 2 child 1, and any other type child 2.
	/// </summary>
	void SetItemValue_scroll_view(Transform trans, int index, PayUIItem data)
	{
		trans.ExSetAllParam(data.index);
		trans.ExComponet<TabGroup>().SetTab(data.type - 1);

		if(data.type == 1)
		{
			var item_normal = trans.GetChild(0);
			item_normal.ExChild("title").ExSetLocalLabel(data.titleLb);
			item_normal.ExChild("intro").ExSetLocalLabel(data.introLb);
			var price = item_normal.ExChild("price");
			// A discount of 10 shows one price; any other value shows price, realPrice and the
			// discount label side by side, all prices formatted through label 198.
			if(data.discount == 10)
			{
				price.ExComponet<TabGroup>().SetTab(0);
				price.ExChild("normal").ExChild("lb").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
			}
			else
			{
				price.ExComponet<TabGroup>().SetTab("discount");
				price.ExChild("discount").ExChild("lb_1").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
				price.ExChild("discount").ExChild("lb_2").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.realPrice.ToString()});
				price.ExChild("discount").ExChild("bg").ExChild("lb").ExSetLocalLabel(data.discountLb);
			}

			// Once the user has auto harvest, the item's box is switched off and a mask shown over
			// it.
			trans.ExBoxActive(!UserModel.IsHaveAutoHavest());
			item_normal.ExChild("mask").ExSetActive(UserModel.IsHaveAutoHavest());
		}
		else if(data.type == 2)
		{
			var item_duration = trans.GetChild(1);
			item_duration.ExChild("title").ExSetLocalLabel(data.titleLb);
			item_duration.ExChild("intro").ExSetLocalLabel(data.introLb).ExSetLocalLabelParam(new string[]{data.dayProfit.ToString()});
			item_duration.ExChild("total").ExSetLocalLabel(data.totalLb).ExSetLocalLabelParam(new string[]{(data.dayProfit*data.duration).ToString()});

			if(UserModel.IsVipCountForever(data.duration))
			{
				item_duration.ExChild("day_count").ExSetTab("forever");
			}else
			{
				var duration = item_duration.ExChild("day_count").ExSetTab("duration");
				// The duration is split across two labels: from 100 up into hundreds and remainder
				// (365 gives "3" and "65"), below that into tens and ones (30 gives "3" and "0").
				if(data.duration >= 100)
				{
					duration.ExChild("count").ExComponet<TabGroup>().SetTab(1);
					duration.ExChild("count").GetChild(1).ExChild("lb_1").ExLabel().text = (data.duration/100).ToString();
					duration.ExChild("count").GetChild(1).ExChild("lb_2").ExLabel().text = (data.duration%100).ToString();
				}else
				{
					duration.ExChild("count").ExComponet<TabGroup>().SetTab(0);
					duration.ExChild("count").GetChild(0).ExChild("lb_1").ExLabel().text = (data.duration/10).ToString();
					duration.ExChild("count").GetChild(0).ExChild("lb_2").ExLabel().text = (data.duration%10).ToString();
				}
			}

			var price = item_duration.ExChild("price");
			if(data.discount == 10)
			{
				price.ExComponet<TabGroup>().SetTab(0);
				price.ExChild("normal").ExChild("lb").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
			}
			else
			{
				price.ExComponet<TabGroup>().SetTab("discount");
				price.ExChild("discount").ExChild("lb_1").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
				price.ExChild("discount").ExChild("lb_2").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.realPrice.ToString()});
				price.ExChild("discount").ExChild("bg").ExChild("lb").ExSetLocalLabel(data.discountLb);
			}

			// Same lock as type 1, here driven by whether the user already has the forever VIP.
			trans.ExBoxActive(!UserModel.IsHaveVipForever());
			item_duration.ExChild("mask").ExSetActive(UserModel.IsHaveVipForever());
		}
		else
		{
			var item_money = trans.GetChild(2);
			var mark = item_money.ExChild("mark").ExComponet<TabGroup>();
			// The mark tier uses money plus extraMoney: below 1000 is tab 0, below 5000 tab 1,
			// below 10000 tab 2, else tab 3; 4500 + 500 = 5000 gives tab 2.
			if(data.money + data.extraMoney < 1000)
			{
				mark.SetTab(0);
			}else if(data.money + data.extraMoney < 5000)
			{
				mark.SetTab(1);
			}else if(data.money + data.extraMoney < 10000)
			{
				mark.SetTab(2);
			}else
			{
				mark.SetTab(3);
			}
			item_money.ExChild("title").ExSetLocalLabel(data.titleLb).ExSetLocalLabelParam(new string[]{data.money.ToString()});

			// The bonus panel appears when either extraMoney or extraTicket is non-zero.
			if(data.extraMoney == 0 && data.extraTicket == 0)
			{
				item_money.ExChild("intro").ExComponet<TabGroup>().SetTab(0);
			}else
			{
				item_money.ExChild("intro").ExComponet<TabGroup>().SetTab(1);
				item_money.ExChild("intro").GetChild(1).ExChild("ticket").ExChild("count").ExLabel().text = data.extraTicket.ToString();
				item_money.ExChild("intro").GetChild(1).ExChild("money").ExChild("count").ExLabel().text = data.extraMoney.ToString();
			}

			if(data.bRecommand != 0)
				item_money.ExChild("recommend").gameObject.SetActive(true);
			else
				item_money.ExChild("recommend").gameObject.SetActive(false);

			var price = item_money.ExChild("price");
			if(data.discount == 10)
			{
				price.ExComponet<TabGroup>().SetTab(0);
				price.ExChild("normal").ExChild("lb").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
			}
			else
			{
				price.ExComponet<TabGroup>().SetTab("discount");
				price.ExChild("discount").ExChild("lb_1").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.price.ToString()});
				price.ExChild("discount").ExChild("lb_2").ExSetLocalLabel(198).ExSetLocalLabelParam(new string[]{data.realPrice.ToString()});
				price.ExChild("discount").ExChild("bg").ExChild("lb").ExSetLocalLabel(data.discountLb);
			}
		}
	}

	IEnumerator OnClick__p_item(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

		var itemIndex = param["param0"] as string;

		int index = int.Parse(itemIndex);

		Debug.Log(index);

		// The item is looked up by the parsed index, and one whose type is 0 starts no payment.
		if(PayModel.GetItemByIndex(index).type == 0)
		{
			yield break;
		}
		PayModel.DoPay(index,PayRlt);
		yield break;
	}

	/// <summary>
	/// On success calls ConsumeFirstCharge, shows label 352 and closes; on failure shows label 353
	/// and leaves the pop-up open.
	/// </summary>
	void PayRlt(bool succ)
	{
		if(succ)
		{
			PayModel.ConsumeFirstCharge();
			MessageBoxHelper.HandleLog(LanguageModel.GetLabel(352));
			Close();
		}else
		{
			MessageBoxHelper.HandleLog(LanguageModel.GetLabel(353));
		}

	}

	/// <summary>
	/// Overload without parameters that also just closes the pop-up.
	/// </summary>
	IEnumerator OnClick_big_bg()
	{
		Close();

		yield break;
	}

	/// <summary>
	/// Refreshes at once, so Init must already have run.
	/// </summary>
	public void SetUIType(PayUIType type)
	{
		m_uiType = type;
		Refresh();
	}
}
