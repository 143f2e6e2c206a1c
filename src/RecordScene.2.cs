/*
 * Backs the personal record-sharing screen. Init subscribes Refresh to record updates; Open fills
 * the item list and sets the drag panel's badge title from SpecialtyManager's pass and total
 * counts. Close and UnInit both clear the screen's data before the base teardown.
 */
using BridaDex;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 战绩分享个人界面
/// </summary>
public partial class RecordScene : BaseUI
{   //当前页默认为0
    private int m_currentPage = 0;
    //界面在drag全程中的累计偏移
    private float ScrollOffs;
    //滚动容器
    public DragPanel m_dragPanel;
    //开始拖动时的身位
    private Vector3 currentPos;               
    //最终随动偏移量
	private float TarpicturePos = 0;        

    public override void Init()
    {
        base.Init();
        // Refresh is bound here, so every UpdateSpecialtyRecord dispatch re-reads the pass and
        // total counts into the title.
        EventDispatcher.AddEventListener(Constants.UpdateSpecialtyRecord, Refresh);
    }

    public override void Open()
    {
        base.Open();
        AudioUtil.Instance.PlayUISoundDelay("ui_windows", 0);
        //实例化物品
        InitSpecialtyItem();
        //刷新徽章数量
        m_dragPanel.RefreshSpecialtyNum(SpecialtyManager.Instance.GetPassMonsterNum(),SpecialtyManager.Instance.GetMonsterNum()); 
    }

    public void ActiveBackground(bool isActive)
    {
        DisplayGo.SetActive(isActive);
    }

    public override void Close()
    {
        // ResetData runs before base.Close, and the drag panel is returned to its initial state
        // only after that.
        this.ResetData();

        base.Close();
		m_dragPanel.ReturnToInitState();
		HideSelf = false;
    }

    public override void UnInit()
    {
        ResetData();
        base.UnInit();
    }

    //刷新页面Title
    public void RefreshPageNum()
    {
        m_dragPanel.RefreshSpecialtyNum(SpecialtyManager.Instance.GetPassMonsterNum(), SpecialtyManager.Instance.GetMonsterNum());
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshPageNum();
    }

    //开始拖拽  传入的索引为当前展示页
    public void OnPageChange_drag_panel(int currentPage)
    {
        // The index comes from the drag panel and is passed unchanged to PageChange.
        PageChange(currentPage);
    }

    public void OpenDetial(int ID) {
        // The record ID is handed to the detail window as its open parameter.
        UIManager.Instance.ShowWindow(UIConfig.RecordDetailUI,ID);
    }

}
