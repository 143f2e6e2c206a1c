/*
 * Lists sprites as pages of a drag panel and handles their story buttons. Init binds the panel
 * once. Open subscribes to the sprite data event and Close removes the handler, so reopening does
 * not stack subscriptions. A story click stores the gid from the button parameters and requests
 * pokedex data. The reply handler then opens the story window for that gid if it appears in the
 * returned list.
 */
using CSProto;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class SpriteScene : SceneBase
{
    private DragMovePagePanel m_dmp_sprite_drag_panel;
    private List<Transform> m_items_sprite_drag_panel;

    private int m_gid;

    public override void Init()
    {
        base.Init();

        m_dmp_sprite_drag_panel = transform.ExChild("sprite_drag_panel").ExComponet<DragMovePagePanel>();
        m_dmp_sprite_drag_panel.Init();
        m_dmp_sprite_drag_panel.onPageChangeEvent = OnPageChange_sprite_drag_panel;
        // This list is reused across refreshes, and the panel fills it by reference with one
        // transform per entry.
        m_items_sprite_drag_panel = new List<Transform>();
    }

    public override void Open()
    {
        base.Open();
        SpriteModel.OnGetSpriteDataOver += OnGetSpriteData;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        SpriteModel.OnGetSpriteDataOver -= OnGetSpriteData;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

	public override void Refresh()
	{
		base.Refresh();   
        RefreshShowAllSprite();
		List<SpriteItem> sprite_list = SpriteModel.GetSpriteList();
		// The panel fills m_items_sprite_drag_panel to match the sprite count. The loop below
		// indexes sprite_list by item position, so it relies on the item count not exceeding the
		// list count.
		m_dmp_sprite_drag_panel.Refresh(sprite_list.Count, ref m_items_sprite_drag_panel);
		for (int i = 0, count = m_items_sprite_drag_panel.Count; i < count; i++)
		{
			SetItemValue_sprite_drag_panel(m_items_sprite_drag_panel[i], i, sprite_list[i]);
		}
	}

    private void RefreshShowAllSprite()
    {
    }

    IEnumerator OnClick__p__p_not_show_sprite_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        yield break;
    }

    IEnumerator OnClick_sprite_illu_btn()
    {
        SceneManager.Instance.LoadScene(SceneType.SpriteCompoundScene, null);
        yield break;
    }

    IEnumerator OnClick__p__p_show_sprite_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        yield break;
    }

    IEnumerator OnClick__p__p_sprite_story_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var param1 = (param["param1"] as string);
        // int.Parse throws if param1 is not a number. The value is kept in m_gid because the reply
        // arrives later through OnGetSpriteData.
        m_gid = int.Parse(param1);
        SpriteModel.SendGetSPritePokedexData();
        yield break;
    }

    void OnGetSpriteData(bool bSucc, string ErrorMsg, List<Proto_SpriteHandbookItem> list)
    {
        if (bSucc)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // The window opens once for each entry whose Gid matches m_gid, and not at all if
                // there is no match.
                if(list[i].Gid == m_gid)
                {
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteStoryUI, m_gid);
                }
            }
        }
        else
        {
            Debug.Log(ErrorMsg);
        }
    }
  
    /// <summary>
    /// 刷新_滑动Panel
    /// </summary>
	void SetItemValue_sprite_drag_panel(Transform trans, int index, SpriteItem data)
	{
		trans.ExComtainsChild("sprite_story_btn").ExSetAllParam(index, data.gid);//sprite_story_btn
		trans.ExChild("titile_root").ExSetLocalLabel(data.nameLbid);
        var icon = SpriteHelper.GetSpriteIcon(data.gid);
		trans.ExChild("sprite_root").ExChild("sprite_icon").ExSetIcon(icon);
        trans.ExChild("sprite_root").ExChild("sprite_icon").ExComponet<UITexture>().ExMakePixelPrefect();
        // Sprites with maxLv 4 or more show in full colour; for example, maxLv 3 tints the icon
        // black.
        if (data.maxLv >= 4)
        {
            trans.ExChild("sprite_root").ExChild("sprite_icon").ExComponet<UITexture>().color = Color.white;
        }
        else
        {
            trans.ExChild("sprite_root").ExChild("sprite_icon").ExComponet<UITexture>().color = Color.black;
        }
	}


    public void OnPageChange_sprite_drag_panel(int page)
    {
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        SceneManager.Instance.LoadLastScene();
        yield break;
    }

    public void SetCurIndex(int index)
    {
        // Moves the drag panel to the page with the given index.
        m_dmp_sprite_drag_panel.SetCurPage(index);
    }
}
