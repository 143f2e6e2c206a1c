/*
 * Plant pokedex popup that lists plants in a scroll view of 20 slots. Open draws the list from the
 * data the model already holds, subscribes to the model's data-over event and then asks for fresh
 * data; a successful reply redraws the list, and Close removes the subscription. Each redraw first
 * resets every slot to a placeholder sprite with label 183, then fills one slot per item with an
 * icon for the plant's highest stage and its name. Clicking a slot loads the pokedex scene and
 * turns it to that item's page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlantPokedexUI : PopUIBase
{
	// context
	private UIScrollView m_sv_scroll_view;
	private UIGrid m_grid_scroll_view;
	private ObjInstantian m_objIns_scroll_view;
	private List<Transform> m_items_scroll_view;

	// Init
	public override void Init()
	{
		base.Init();

		// scroll_view
		m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
		m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
		m_objIns_scroll_view = new ObjInstantian();
		m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
		m_items_scroll_view = new List<Transform>();
	}

	// Open
	public override void Open(object[] param)
	{
		base.Open(param);

		Refresh();

		// Subscribing before sending means a reply raised during the send call is still handled.
		PokedexModel.OnGetPokeDataOver += GetPlantPokedexDataOver;
		PokedexModel.SendGetPlantPokedexData();
	}

	// Close
	public override void Close()
	{
		// Unsubscribing here stops replies that arrive after closing from redrawing a hidden
		// panel, and keeps repeated Open calls from stacking handlers.
		PokedexModel.OnGetPokeDataOver -= GetPlantPokedexDataOver;
		base.Close();
	}

	// UnInit
	public override void UnInit()
	{
		base.UnInit();
	}

	// Update
	public override void Refresh()
	{
		base.Refresh();

		Debug.Log("refresh");

		// 刷新滚动列表
		Refresh_scroll_view();
	}

	private IEnumerator OnClick_big_bg(Hashtable param)
	{
		Debug.Log("Event : OnClick_big_bg");

		Close();

		yield break;
	}

	// 刷新滚动列表
	private void Refresh_scroll_view()
	{
		List<PlantUnlockLevel> items = PokedexModel.GetPokedexItems();

		// The pool is asked for 20 slots whatever the item count, so slots past the data keep the
		// placeholder look.
		m_objIns_scroll_view.Instantiate(20, ref m_items_scroll_view);
		for (int i = 0, imax = m_items_scroll_view.Count; i < imax; i += 1)
		{
			Transform trans = m_items_scroll_view[i];
			trans.ExChild("sp").ExSetActive(true);
			trans.ExChild("icon").ExSetActive(false);
			trans.ExChild("lb").ExSetActive(true); // Plant name
			trans.ExChild("lb").ExSetLocalLabel(183);

			// The slot index stored here matches the index that OnClick__p_item parses from param0
			// and checks against the item count.
			trans.ExSetAllParam(new object[] { i });
		}

		for (int i = 0, imax = items.Count; i < imax; i += 1)
		{
			Transform trans = m_items_scroll_view[i];

			SetItemValue_scroll_view(trans, i, items[i]);
		}

		// 更新位置
		m_sv_scroll_view.ResetPosition();
	}

	// 设置item
	private void SetItemValue_scroll_view(Transform trans, int index, PlantUnlockLevel data)
	{
		// Removing the collider and any listener from sp before hiding it means a filled slot no
		// longer takes input through the placeholder.
		trans.ExChild("sp").GetComponent<BoxCollider>().enabled = false;
		UIEventListener coll = trans.ExChild("sp").gameObject.GetComponent<UIEventListener>();
		if (coll != null)
		{
			Destroy(coll);
		}

		trans.ExChild("sp").gameObject.SetActive(false);
		trans.ExChild("icon").gameObject.SetActive(true);

		// These are the starting values; if GetPlantMaxStatus leaves them unchanged, the child
		// icon is chosen.
		PlantStatus status = PlantStatus.Child;
		PlantLevel level = PlantLevel.Bad;

		PokedexModel.GetPlantMaxStatus(data.kind, ref status, ref level);
		if (status == PlantStatus.Child)
		{
			trans.ExChild("icon").ExSetIcon(PlantIconHelper.GetChildIcon(data.gid));
		}
		else if (status == PlantStatus.Youth)
		{
			trans.ExChild("icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, level));
		}
		else  // mature
		{
			trans.ExChild("icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, level));
		}

		trans.ExChild("lb").gameObject.SetActive(true);
		trans.ExChild("lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);
	}

	private IEnumerator OnClick__p_item(Hashtable param)
	{
		string index_str = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

		int index = int.Parse(index_str);
		// An index outside the loaded items does nothing, for example slot 15 when only 10 items
		// are loaded.
		if (index >= 0 && index < PokedexModel.GetPokedexItems().Count)
		{
            // SetPage runs in the load callback so the PokedexScene exists when GetCurScene looks
            // it up.
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PokedexScene, () =>
            {
                GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<PokedexScene>().SetPage(index);
            });
        }

		yield break;
	}

	private IEnumerator OnClick_clost_btn(Hashtable param)
	{
		Debug.Log("Event : OnClick_clost_btn");

		Close();

		yield break;
	}

	public void GetPlantPokedexDataOver(bool bSuc, string errorMsg)
	{
		if (bSuc)
		{
			Refresh();
		}
		else
		{
			// On failure the list keeps whatever the last redraw showed.
			Debug.Log(errorMsg);
		}
	}
}
