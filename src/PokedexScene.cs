/*
 * Shows the player's pokedex as a paged, draggable list of plant pages, plus a gardener level
 * label. Init finds the drag panel and the scroll view by child name and hooks the panel's
 * page-change and item-fill callbacks. Open calls Refresh, which sets the gardener label and gives
 * the panel the length of Singleton<PlayerData>.Instance.pokedex.GetList(). The item callback
 * receives a slot transform and an index into that same list, then fills the slot's message,
 * growth-stage and story sub-trees. Each growth-stage icon is tinted white when the plant's unlock
 * data marks that stage as unlocked, and black otherwise. Init must run before Open, because
 * Refresh and the callbacks use the fields that Init assigns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 功能：图鉴界面
/// </summary>
public class PokedexScene : SceneBase
{
    /// <summary>
    /// Assigned in the Inspector rather than looked up in Init; RefreshGardener writes a localized
    /// label into it.
    /// </summary>
    [SerializeField]
    Transform m_gardenerLabel;

    DragMovePagePanelDync m_dmpd_plant_drag_panel_dync;

    UIScrollView m_scroll_view;

	public PokedexScene()
	{		
	}

    public override void Close()
    {
        base.Close();
    }

    public override void Init()
    {
        base.Init();
        // The panel is found by child name and initialised before its callbacks are assigned.
        // Refresh_plant_drag_panel_dync and SetPage both depend on this field.
        m_dmpd_plant_drag_panel_dync = transform.ExChild("plant_drag_panel_dync").ExComponet<DragMovePagePanelDync>();
        m_dmpd_plant_drag_panel_dync.Init();
        // Plain assignment, so calling Init again replaces these handlers instead of stacking
        // them.
        m_dmpd_plant_drag_panel_dync.onPageChangeEvent = OnPageChange_plant_drag_panel_dync; //添加循环列表翻页回调
        m_dmpd_plant_drag_panel_dync.onSetItemValueCallback = SetItemValueDync_plant_drag_panel_dync; //添加循环列表赋值回调

        // Only OnPageChange_plant_drag_panel_dync uses this view, to reset its position.
        m_scroll_view = transform.ExChild("scroll_panel_root").ExComponet<UIScrollView>();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        // Refresh runs on every Open, so the list count and the unlock tints reflect the player
        // data as it is at that moment.
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshGardener();
        Refresh_plant_drag_panel_dync();
    }

    public void RefreshGardener()
    {
        // The model returns a label id rather than text, and the label localizes it.
        int id = PokedexModel.GetGardernLevelLbId();
        m_gardenerLabel.ExSetLocalLabel(id);
    }

    void Refresh_plant_drag_panel_dync()
    {
        // This count bounds the indices that SetItemValueDync_plant_drag_panel_dync later uses on
        // the same list. The list must not shrink between the refresh and the fill.
        int _count = Singleton<PlayerData>.Instance.pokedex.GetList().Count;
        m_dmpd_plant_drag_panel_dync.Refresh(_count);
    }
    
    void SetItemValueDync_plant_drag_panel_dync(Transform trans, int index) //循环列表赋值方法
    {
        // The index comes from the panel and must be below the count given in
        // Refresh_plant_drag_panel_dync, or the list indexer throws.
        PlantUnlockLevel _data_1 = Singleton<PlayerData>.Instance.pokedex.GetList()[index];

        // The slot is tagged with the plant's gid before its children are filled.
        trans.ExSetAllParam(_data_1.gid);
        Debug.Log(_data_1.ToString());
        setItemValue(trans, _data_1);
    }


    //通过ParentTrans 更改子对象显示
    public void setItemValue(Transform tran, PlantUnlockLevel data)
    {
        /// <summary>
        /// plant_msg       植物信息
        /// plant_tree      植物外型信息
        /// plant_story     天使信息
        /// </summary>

        var _trans_msg = tran.ExChild("plant_msg");
        var _trans_tree = tran.ExChild("plant_tree");
        var _trans_story = tran.ExChild("plant_story");
        // messgae
        _trans_msg.ExChild("name_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);

        // The Florid field of the plant config is used as the label id for the description.
        _trans_msg.ExChild("des_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).Florid);
        _trans_msg.ExChild("icon").ExSetIcon(PlantIconHelper.GetChildIcon(data.gid));

        // plant

        //植物名称
        _trans_tree.ExChild("name").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);

        // Unlock state is looked up by kind, not by gid. It provides a child flag and youth/mature
        // arrays whose slots 0, 1 and 2 match PlantLevel.Bad, Normal and Good below.
        var _flowerData = PokedexModel.GetPlantUnlockLevelByKind(data.kind); //配置表信息

        //植物未成年状态解锁
        _trans_tree.ExChild("child/plant/icon").ExSetIcon(PlantFlowerHelper.GetPlantFlowerIconByKind(data.kind));
        // Both branches set the color, so a slot that is filled again never keeps the tint from an
        // earlier entry. Black hides a locked stage as a silhouette.
        if (_flowerData.child == false)
        {            
            _trans_tree.ExChild("child/plant/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("child/plant/icon").ExComponet<UITexture>().color = Color.white;
        }

        //植物 youth 解锁
        _trans_tree.ExChild("youth/plant_1/icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Bad)); //坏   
        // youth needs at least three elements. Index 0 is the Bad icon, 1 is Normal and 2 is Good.
        if (_flowerData.youth[0] == false)
        {            
            _trans_tree.ExChild("youth/plant_1/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("youth/plant_1/icon").ExComponet<UITexture>().color = Color.white;
        }

        _trans_tree.ExChild("youth/plant_2/icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Normal)); //中
        if (_flowerData.youth[1] == false)
        {            
            _trans_tree.ExChild("youth/plant_2/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("youth/plant_2/icon").ExComponet<UITexture>().color = Color.white;
        }

        _trans_tree.ExChild("youth/plant_3/icon").ExSetIcon(PlantIconHelper.GetYouthIcon(data.gid, PlantLevel.Good)); //好        
        if (_flowerData.youth[2] == false)
        {            
            _trans_tree.ExChild("youth/plant_3/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("youth/plant_3/icon").ExComponet<UITexture>().color = Color.white;
        }

        //植物 mature 解锁

        _trans_tree.ExChild("mature/plant_1/icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Bad)); //坏          
        // The mature array uses the same mapping as youth: 0 is Bad, 1 is Normal, 2 is Good.
        if (_flowerData.mature[0] == false)
        {            
            _trans_tree.ExChild("mature/plant_1/icon").ExComponet<UITexture>().color = Color.black;
        }        
        else
        {            
            _trans_tree.ExChild("mature/plant_1/icon").ExComponet<UITexture>().color = Color.white;
        }

        _trans_tree.ExChild("mature/plant_2/icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Normal));//中        
        if (_flowerData.mature[1] == false)
        {            
            _trans_tree.ExChild("mature/plant_2/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("mature/plant_2/icon").ExComponet<UITexture>().color = Color.white;
        }

        _trans_tree.ExChild("mature/plant_3/icon").ExSetIcon(PlantIconHelper.GetMatureIcon(data.gid, PlantLevel.Good));//好        
        if (_flowerData.mature[2] == false)
        {            
            _trans_tree.ExChild("mature/plant_3/icon").ExComponet<UITexture>().color = Color.black;
        }
        else
        {            
            _trans_tree.ExChild("mature/plant_3/icon").ExComponet<UITexture>().color = Color.white;
        }
        // story
        _trans_story.ExChild("name_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(data.gid).NameLbId);
        // The pokedex icon is placed inside the mixed label's top node, so it sits with the story
        // text.
        _trans_story.ExChild("mixed_lb/top/icon").ExSetIcon(PlantIconHelper.GetPokedexIcon(data.gid));

        MixedLabel mixed_label = _trans_story.ExChild("mixed_lb").GetComponent<MixedLabel>();
        // The mixed label receives the intro label id and does its own localization.
        mixed_label.SetID(PlantItem.GetPlantCfg(data.gid).IntroLbId);// 每一个对象内都放唯一id的mix组件，来设置本地化, 
    }

    /// <summary>
    /// 滑动回调
    /// </summary>
    /// <param name="page">当前页</param>
    public void OnPageChange_plant_drag_panel_dync(int page)
    {
        Debug.Log("OnPageChange_plant_drag_panel_dync : " + page);
        // Every page change sends the story scroll view back to its start, so a new page is not
        // shown at the previous page's scroll offset.
        m_scroll_view.ResetPosition();//让mix label 重置
    }

    //菜单
    IEnumerator OnClick__p_item(Hashtable param)
    {
        // Menu item clicks only play a click sound and log; they change nothing.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick__p_item");

        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        // Closing returns to whichever scene the scene manager loaded before this one.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();

        yield break;
    }

    IEnumerator OnClick_garder_level()
    {
        // The prompt window is opened first and then refreshed with the gardener prompt type to
        // pick its content.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(PromptType.GardenerPrompt);

        yield break;
    }

    /// <summary>
    /// 跳转至指定序号的界面
    /// </summary>
    /// <param name="index">界面index</param>
    public void SetPage(int index)
    {
        // Jumps straight to a page; Init must already have assigned the panel.
        m_dmpd_plant_drag_panel_dync.SetCurPage(index);
    }
}
