/*
 * Lists the player's titles in a scroll view and lets one be picked. Open asks TitleModel for all
 * titles, fills TitleMaxCount slots as gray, unclickable placeholders, and then subscribes
 * GetAllTitleOver. On a successful reply, each received title overwrites its slot as a white,
 * clickable entry. Clicking an entry may send a title change and then closes the popup, and Close
 * removes the handler that Open added.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TitleSelectUI : PopUIBase
{
	private UIScrollView m_sv_title_scroll_view;

	private UIGrid m_grid_title_scroll_view;

	private ObjInstantian m_objIns_title_scroll_view;

	private List<Transform> m_items_title_scroll_view;

	public override void Init()
	{
		base.Init();
		this.m_sv_title_scroll_view = base.transform.ExChild("title_scroll_view").ExComponet<UIScrollView>();
		this.m_grid_title_scroll_view = this.m_sv_title_scroll_view.transform.ExComponet<UIGrid>();
		this.m_objIns_title_scroll_view = new ObjInstantian();
		// Instances are created under the grid's transform, so the UIGrid lays them out.
		this.m_objIns_title_scroll_view.Init(this.m_grid_title_scroll_view.transform, null);
		this.m_items_title_scroll_view = new List<Transform>();
	}

	public override void Open(object[] param)
	{
		base.Open(param);
		TitleModel.SendGetAllTitle();
		this.Refresh();
		TitleModel.OnGetAllTitleOver += this.GetAllTitleOver;
	}

	public override void Close()
	{
		base.Close();
		// Unsubscribing here pairs with the subscription in Open, so reopening does not add a
		// second handler.
		TitleModel.OnGetAllTitleOver -= this.GetAllTitleOver;
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Refresh()
	{
		base.Refresh();
		this.Refresh_title_scroll_view();
	}

	private void Refresh_title_scroll_view()
	{
		this.m_objIns_title_scroll_view.Instantiate(TitleModel.TitleMaxCount, ref this.m_items_title_scroll_view);
		List<TitleItem> titleItemList = TitleModel.GetTitleItemList();
		int i = 0;
		int count = this.m_items_title_scroll_view.Count;
		while (i < count)
		{
			Transform transform = this.m_items_title_scroll_view[i];
			// Every slot starts with parameters (i, 0), and its click handler stays disabled until
			// the reply fills it.
			transform.ExSetAllParam(new object[]
			{
				i,
				0
			});
			transform.ExSetLocalLabel(183);
			transform.ExComponet<UISprite>().color = Color.gray;
			transform.ExComponet<OnEventHandle>().SetEventAnimation(EventAniamtionType.None);
			transform.ExComponet<OnEventHandle>().enabled = false;
			i++;
		}
	}

	private void Refresh_title_scroll_view_Net()
	{
		List<TitleItem> titleItemList = TitleModel.GetTitleItemList();
		int i = 0;
		int count = titleItemList.Count;
		while (i < count)
		{
			TitleItem titleItem = titleItemList[i];
			// TitleItem.index is 1-based, so a title with index 3 fills slot 2. Each index must
			// lie between 1 and TitleMaxCount, or the list lookup throws.
			this.SetItemValue_title_scroll_view(this.m_items_title_scroll_view[titleItem.index - 1], titleItem.index - 1, titleItemList[i]);
			i++;
		}
	}

	private void SetItemValue_title_scroll_view(Transform trans, int index, TitleItem data)
	{
		trans.ExSetAllParam(new object[]
		{
			index,
			data.gid
		});
		trans.ExSetLocalLabel(data.nameLbid);
		trans.ExComponet<UISprite>().color = Color.white;
		trans.ExComponet<OnEventHandle>().SetEventAnimation(EventAniamtionType.OnClick);
		trans.ExComponet<OnEventHandle>().enabled = true;
	}

	private IEnumerator OnClick__p__p_item(Hashtable param)
	{
		string text = param["param1"] as string;
		// int.Parse throws if param1 is missing or is not a number.
		int num = int.Parse(text);
		if (!ItemModel.IsValidGid(num))
		{
			this.Close();
			yield break;
		}
		// A change request is sent only when the clicked gid differs from the current title; the
		// popup closes either way.
		if (TitleModel.GetCurTitle().gid != num)
		{
			TitleModel.SendChangeCurrentTitle(num);
		}
		this.Close();
		yield break;
	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		this.Close();
		yield break;
	}

	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		this.Close();
		yield break;
	}

	public void GetAllTitleOver(bool bSuc, string errorMsg)
	{
		// On failure only the error is logged, and the placeholder slots stay as they are.
		if (bSuc)
		{
			UnityEngine.Debug.Log("获得所有称号数据成功！");
			this.Refresh_title_scroll_view_Net();
		}
		else
		{
			UnityEngine.Debug.Log("获得所有称号数据失败！" + errorMsg);
		}
	}
}
