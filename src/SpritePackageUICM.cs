/*
 * Drives a slide-out package panel that lists the player's sprites grouped by level and kind, with
 * a stack count on each tile. Open subscribes to the model's package-info callback and Close
 * removes it. Opening the panel through SetPackageOpen requests package data, and the callback
 * rebuilds the grid through RefreshSprite. A static four-bit level filter is shared by every
 * instance and kept across openings; it decides which tiles are visible and which selection tabs
 * are highlighted. A tile click broadcasts ClickShowSprite, while a press held for 0.8 seconds
 * broadcasts DragShowSprite and closes the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpritePackageUICM : CommonUIBase
{
	private Transform m_selections;
	private Transform m_open_close_btn;
	private PopMoveAnimation m_animation;
	private UIScrollView m_sv_sprite;
	private UIGrid m_grid_sprite;
	private ObjInstantian m_objIns_sprite;
	private List<Transform> m_items_sprite;
	/// <summary>
	/// Read by RefreshOPenClose to choose which tab the toggle button shows.
	/// </summary>
	private bool m_bOpen;
    /// <summary>
    /// Level filter bitmask: 1 is level 1, 2 is level 2, 4 is level 3 and 8 is level 4. 15 shows
    /// all four levels and is the starting value.
    /// </summary>
    private static int m_select = 15;

    public SpritePackageUICM()
	{
	}

	public override void Init()
	{
		base.Init();
		string[] args = new string[0];
		ParserNeedTrans(args);
		// Every later method dereferences these fields, so Init must run before Open or Refresh.
		this.m_selections = this.transform.ExChild("Animation", true).ExChild("selections", true);
		this.m_open_close_btn = this.transform.ExChild("Animation", true).ExChild("open_close_btn", true);
		this.m_animation = this.transform.ExChild("Animation", true).ExComponet<PopMoveAnimation>();
		this.m_sv_sprite = this.transform.ExChild("sprite_scroll_view", true).ExComponet<UIScrollView>();
		this.m_grid_sprite = this.m_sv_sprite.transform.ExComponet<UIGrid>();
		this.m_objIns_sprite = new ObjInstantian();
		// Tiles are created under the grid, and RefreshSprite asks for an exact tile count on each
		// rebuild.
		this.m_objIns_sprite.Init(this.m_grid_sprite.transform, null);
		this.m_items_sprite = new List<Transform>();
	}

	public override void Open()
	{
		base.Open();
		// The removal in Close uses a new delegate, which still matches because delegates to the
		// same instance method compare equal.
		SpriteCompoundModel.OnGetSpritePackageInfo += new Action<bool, string>(this.GetSpritePackDataOver);

        // Open does not fill the grid; tiles appear once GetSpritePackDataOver receives data.
        this.RefreshOPenClose();
		this.RefreshIncubatorInfo();
	}

	public override void Close()
	{
		SpriteCompoundModel.OnGetSpritePackageInfo -= new Action<bool, string>(this.GetSpritePackDataOver);
		base.Close();
	}

	public override void UnInit()
	{
		base.UnInit();
	}

	public override void Refresh()
	{
		base.Refresh();
		this.RefreshOPenClose();
		this.RefreshSelections();
		this.RefreshSprite();
	}

	private void RefreshOPenClose()
	{
		if (this.m_bOpen)
		{
			this.m_open_close_btn.ExComponet<TabGroup>().SetTab("close_btn");
		}
		else
		{
			this.m_open_close_btn.ExComponet<TabGroup>().SetTab("open_btn");
		}
	}

	private void RefreshSelections()
	{
		// Every tab is reset first, so a bit cleared since the last refresh does not leave its tab
		// highlighted.
		for (int i = 0; i < this.m_selections.childCount; i++)
		{
			this.m_selections.GetChild(i).ExComponet<TabGroup>().SetTab("unselected");
		}
		// With all bits set, every child is selected, including child 0. Otherwise child 0 stays
		// unselected and children 1 to 4 follow bits 1, 2, 4 and 8. For example, a mask of 5
		// selects children 1 and 3.
		if (SpritePackageUICM.m_select == 15)
		{
			for (int j = 0; j < this.m_selections.childCount; j++)
			{
				this.m_selections.GetChild(j).ExComponet<TabGroup>().SetTab("selected");
			}
		}
		else
		{
			if ((SpritePackageUICM.m_select & 1) != 0)
			{
				this.m_selections.GetChild(1).ExComponet<TabGroup>().SetTab("selected");
			}
			if ((SpritePackageUICM.m_select & 2) != 0)
			{
				this.m_selections.GetChild(2).ExComponet<TabGroup>().SetTab("selected");
			}
			if ((SpritePackageUICM.m_select & 4) != 0)
			{
				this.m_selections.GetChild(3).ExComponet<TabGroup>().SetTab("selected");
			}
			if ((SpritePackageUICM.m_select & 8) != 0)
			{
				this.m_selections.GetChild(4).ExComponet<TabGroup>().SetTab("selected");
			}
		}
	}

	private void RefreshIncubatorInfo()
	{
		// Requests incubator info for indices 0 and 1; the replies are not handled in this class.
		for (int i = 0; i < 2; i++)
		{
			IncubatorModel.GetIncubatorInfoReq(i);
		}
	}

	public void RefreshSprite()
	{
		List<SpriteCompoundItem> spritePackList = SpriteCompoundModel.GetSpritePackList();
		// Each entry must have gid minus 800000 in 1..kindCount and lv in 1..4, or the counts
		// index below goes out of range.
		int kindCount = GameConfig.SpriteEgg_Num(1);
		int lvCount = 4;
		// Counts are bucketed [level, kind] so equal creatures collapse into one entry with a
		// count; e.g. three level-2 entries of gid 800005 give counts[1,4] == 3.
		int[,] counts = new int[lvCount, kindCount];
		int j;
		int count;
		for (j = 0, count = spritePackList.Count; j < count; j++)
		{
			// For example, gid 800003 gives kind 3, which is stored in column 2.
			int kind = spritePackList[j].gid - 800000;
			int lv = spritePackList[j].lv;
			counts[lv - 1, kind - 1]++;
		}
		int itemCount = 0;
		// Counting the non-empty buckets lets the instantiator create exactly one tile per
		// distinct level and kind pair.
		for (int i = 0; i < lvCount; i++)
		{
			for (int k = 0; k < kindCount; k++)
			{
				if (counts[i, k] > 0)
				{
					itemCount++;
				}
			}
		}
		this.m_objIns_sprite.Instantiate(itemCount, ref this.m_items_sprite);
		int itemIndex = 0;
		// This loop must visit buckets in the same order as the counting loop so itemIndex stays within
		// m_items_sprite.
		for (int i = 0; i < lvCount; i++)
		{
			for (int k = 0; k < kindCount; k++)
			{
				int spriteCount = counts[i, k];
				if (spriteCount > 0)
				{
					Transform transform = this.m_items_sprite[itemIndex];
					// The gid is rebuilt by inverting the subtraction above, so column 2 gives
					// 800003 and row i gives level i + 1.
					this.SetItemValue_sprite(transform, itemIndex++, k + 1 + 800000, i + 1, spriteCount);
					// Hidden items keep their grid slot and index; the filter only toggles
					// visibility, so itemIndex still advances for them.
					if (i == 0)
					{
						if ((SpritePackageUICM.m_select & 1) != 0)
						{
							transform.ExSetActive(true);
						}
						else
						{
							transform.ExSetActive(false);
						}
					}
					else if (i == 1)
					{
						if ((SpritePackageUICM.m_select & 2) != 0)
						{
							transform.ExSetActive(true);
						}
						else
						{
							transform.ExSetActive(false);
						}
					}
					else if (i == 2)
					{
						if ((SpritePackageUICM.m_select & 4) != 0)
						{
							transform.ExSetActive(true);
						}
						else
						{
							transform.ExSetActive(false);
						}
					}
					else if ((SpritePackageUICM.m_select & 8) != 0)
					{
						transform.ExSetActive(true);
					}
					else
					{
						transform.ExSetActive(false);
					}
				}
			}
		}
		// Runs only after every tile's values and visibility are set, so the layout reflects the
		// final state.
		this.m_grid_sprite.Reposition();
		this.m_sv_sprite.ResetPosition();
	}

	private void SetItemValue_sprite(Transform trans, int index, int gid, int lv, int count)
	{
		if (trans == null)
		{
			return;
		}
		// Stores gid and lv on the tile; the handlers below parse param0 and param1 as gid and lv.
		trans.ExSetAllParam(new object[]
		{
			gid,
			lv
		});
		// The background tab index is zero-based, so level 1 uses tab 0.
		trans.ExChild("bg", true).ExComponet<TabGroup>().SetTab(lv - 1);
		trans.ExChild("icon", true).ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv));
		trans.ExChild("lb", true).ExComponet<UILabel>().text = count.ToString();
	}

	public void OnPageChange_sprite(int page)
	{
		Debug.Log("OnPageChange_sprite : " + page);
	}

	public void SetPackageOpen(bool bOpen)
    {
		// Only this variant requests fresh package data when opening. SetPackageOpenImi skips the
		// request and passes true as the animation calls' first argument.
		this.m_bOpen = bOpen;
        if (bOpen)
        {
			this.m_animation.MoveToTarget(false, false);
            SpriteCompoundModel.GetSpritePackageInfoReq();
		}
        else
        {
			this.m_animation.MoveToDefault(false);
		}
		this.Refresh();
	}

	public void SetPackageOpenImi(bool bOpen)
	{
		this.m_bOpen = bOpen;
		if (bOpen)
		{
			this.m_animation.MoveToTarget(true, false);
		}
		else
		{
			this.m_animation.MoveToDefault(true);
		}
		this.Refresh();
	}

	private IEnumerator OnClick__p__p_item(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		Debug.Log("Event : OnClick__p__p_item");
		string gid_str = param["param0"] as string;
		string lv_str = param["param1"] as string;
		// int.Parse throws if either parameter is missing or not numeric.
		int gid = int.Parse(gid_str);
		int lv = int.Parse(lv_str);
		param["gid"] = gid;
		param["lv"] = lv;
		MsgManager.BroadCast(MsgDef.ClickShowSprite, param);
		RefreshSprite();
		yield break;
	}

	public void ShowFirstSp()
	{
		// Reads gid and lv from the first grid child's name and broadcasts them the same way a
		// click does. That child may be a tile hidden by the filter.
		Transform firstSprite = this.GetFirstSprite();
		if (firstSprite == null)
		{
			return;
		}
		int paramInt = UtilTools.GetParamInt(firstSprite.name, 0);
		int paramInt2 = UtilTools.GetParamInt(firstSprite.name, 1);
		Hashtable hashtable = new Hashtable();
		hashtable["gid"] = paramInt;
		hashtable["lv"] = paramInt2;
		MsgManager.BroadCast(MsgDef.ClickShowSprite, hashtable);
		RefreshSprite();
	}

	private IEnumerator OnDragOut__p__p_item(Hashtable param)
	{
		// Dragging off a tile cancels a pending long press.
		StopCoroutine("LongPressPackageSprite");
		Debug.Log("Event : OnDragOut__p__p_item");
		yield break;
	}

	private IEnumerator OnPress__p__p_item(Hashtable param)
	{
		bool bPress = (bool)param["operation"];
		Debug.Log("Event : OnPress__p__p_item");
		if (bPress)
		{
			// The timer is started by name so that release or drag-out can stop it by the same
			// name. Only a hold lasting the full delay reaches the broadcast.
			StartCoroutine("LongPressPackageSprite", param);
		}
		else
		{
			StopCoroutine("LongPressPackageSprite");
		}
		yield break;
	}

	private IEnumerator LongPressPackageSprite(Hashtable param)
	{
		yield return new WaitForSeconds(0.8f);
		Transform drag_sprite_tran = param["transform"] as Transform;
		string gid = param["param0"] as string;
		string lv = param["param1"] as string;
		Hashtable hashtable = new Hashtable();
		// Unlike the click handler, gid and lv are sent here as the raw strings.
		hashtable["gid"] = gid;
		hashtable["lv"] = lv;
		MsgManager.BroadCast(MsgDef.DragShowSprite, hashtable);
		RefreshSprite();
		SetPackageOpen(false);
		yield break;
	}

	private IEnumerator OnClick_selection(Hashtable param)
	{
		// The "all" tab maps 15 to 0 and any other mask to 15. For example, 5 becomes 15 and 15
		// becomes 0.
		if (SpritePackageUICM.m_select == 15)
		{
			SpritePackageUICM.m_select = 0;
		}
		else
		{
			SpritePackageUICM.m_select = 15;
		}

        this.Refresh();
        yield break;
	}

	private IEnumerator OnClick_selection1(Hashtable param)
	{
		Debug.Log("Event : OnClick_selection1");
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		// XOR flips only the level 1 bit. For example, 15 becomes 14, which also drops the
		// highlight on child 0 because RefreshSelections leaves its all-selected branch.
		SpritePackageUICM.m_select ^= 1;

        this.Refresh();
		yield break;
	}

	private IEnumerator OnClick_selection2(Hashtable param)
	{
		Debug.Log("Event : OnClick_selection2");
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		SpritePackageUICM.m_select ^= 2;

        this.Refresh();
		yield break;
	}

	private IEnumerator OnClick_selection3(Hashtable param)
	{
		Debug.Log("Event : OnClick_selection3");
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		SpritePackageUICM.m_select ^= 4;

        this.Refresh();
		yield break;
	}

	private IEnumerator OnClick_selection4(Hashtable param)
	{
		Debug.Log("Event : OnClick_selection4");
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		SpritePackageUICM.m_select ^= 8;

		this.Refresh();
		yield break;
	}

	private IEnumerator OnClick_open_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		this.SetPackageOpen(true);
		yield break;
	}

	private IEnumerator OnClick_close_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
		this.SetPackageOpen(false);
		yield break;
	}

	public Transform GetOpenCloseBtn()
	{
		return this.m_open_close_btn;
	}

	public Transform GetFirstSprite()
	{
		return this.m_grid_sprite.GetChild(0);
	}

	public void GetSpritePackDataOver(bool bSuc, string errorMsg)
	{
		// On failure the grid keeps its previous tiles, and the error text is passed to
		// MessageBoxHelper.
		if (bSuc)
		{
			this.RefreshSprite();
		}
		else
		{
			MessageBoxHelper.HandleErr(errorMsg, null, null);
		}
	}

}
