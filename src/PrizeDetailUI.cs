/*
 * Pop-up listing the prizes of one lottery type, switched by tab buttons, with a description
 * bubble that follows a pressed prize. SetTab moves both tab groups to the type's index and fills
 * one grid item per prize, storing the type and gid on each item. Pressing an item reads those
 * back and grows the bubble, and Update keeps it on the item until release.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
public class PrizeDetailUI : PopUIBase
{
    [SerializeField] private Transform m_gragMoveRoot;
    [SerializeField] private UIGrid m_grid;
    [SerializeField] private Transform m_popDes;
    [SerializeField] private TabBtnGroup m_tabBtnGroup;

    private Transform m_curSelect;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;
    public override void Init()
    {
        base.Init();
        // Each tab button's name must parse as an integer LotteryType, since TabGroupBtn reads it
        // from the name.
        for (int i = 0,len = m_tabBtnGroup.transform.childCount; i < len; i++)
        {
            var child = m_tabBtnGroup.transform.GetChild(i);
            child.ExComponet<OnNGUIEventHandle>().onClickEvent = TabGroupBtn;
        }
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, null);
        m_items = new List<Transform>();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        // Every refresh hides the bubble and goes back to the ShagnShang tab.
        m_popDes.localScale = Vector3.zero;
        SetTab(LotteryType.ShagnShang);
    }

    #region
    /// <summary>
    /// 选项卡按钮
    /// </summary>
    /// <param name="trans"></param>
    private void TabGroupBtn(Transform trans)
    {
        int tabIndex = int.Parse(trans.name);
        SetTab((LotteryType)tabIndex);
    }
    /// <summary>
    /// 设置页签
    /// </summary>
    public void SetTab(LotteryType type)
    {
        // Tab indices are one less than the type value: the button named 1 gives type 1 and index
        // 0.
        var index = (int)type - 1;
        m_tabBtnGroup.SetTab(index);
        m_gragMoveRoot.ExChild("head_root").ExComponet<TabGroup>().SetTab(index);
        //设置奖品列表
        RefreshPeizeList(type);
    }
    /// <summary>
    /// 刷新奖品列表
    /// </summary>
    /// <param name="type"></param>
    public void RefreshPeizeList(LotteryType type)
    {
        var list = LotteryModel.GetPrizeList(type);
        // Only the first list.Count items are filled; the grid, background and scroll view are
        // updated after the loop so they work on the filled items.
        m_objIns.Instantiate(list.Count ,ref m_items);
        for (int i = 0,count = list.Count; i < count; i++)
        {
            SetItemValue(m_items[i], (int)type, list[i]);
        }
        m_grid.Reposition();
        m_gragMoveRoot.ExChild("content_bg").ExComponet<ContentResizeBg>().Refresh();
        GetNode("scroll_view").GetComponetInChild<UIScrollView>().RestrictWithinBoundsBetter(false);
    }
    /// <summary>
    /// 设置每个项
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="type"></param>
    /// <param name="gid"></param>
    private void SetItemValue(Transform trans, int type, int gid)
    {
        // ItemPressBtn reads these back from the item's name with GetParamInt, type at index 0 and
        // gid at index 1.
        trans.ExSetAllParam(type, gid);
        var t = ItemModel.GetTypeByGid(gid);
        var icon = trans.ExChild("icon");
        // Sprite prizes show an egg icon from SpriteHelper; every other type uses the gid itself
        // as the icon.
        if (t == ItemType.Sprite)
        {
            icon.ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(gid));
        }
        else if(t == ItemType.None)
        {
            icon.ExSetIconLimit(gid);
        }
        else
        {
            icon.ExSetIconLimit(gid);
        }
        var btn = trans.ExAddMisCom<OnNGUIEventHandle>();
        btn.onPressEvent = ItemPressBtn;           //设置力度
    }
    /// <summary>
    /// 项力度
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="bPress"></param>
    public void ItemPressBtn(Transform trans, bool bPress)
    {
        var type = UtilTools.GetParamInt(trans.name);
        var gid = UtilTools.GetParamInt(trans.name, 1);
        if (bPress)
        {
            
            m_curSelect = trans;
            // The bubble restarts from zero scale and grows to full size over 0.15 seconds on each
            // press.
            m_popDes.transform.localScale = Vector3.zero;
            var tween = m_popDes.DOScale(1, 0.15f);
            m_popDes.ExSetLocalLabel(LotteryModel.GetPrizeDes(type, gid));
            // Sprite prizes also fill the description's two parameters from the first two
            // TimeCount entries of the sprite config.
            if (ItemModel.GetTypeByGid(gid) == ItemType.Sprite)
            {
                m_popDes.ExSetLocalLabelParam(SpriteHelper.GetCfg(gid).TimeCount[0].ToString(), SpriteHelper.GetCfg(gid).TimeCount[1].ToString());
            }
        }
        else
        {
            m_curSelect = null;
            var tween = m_popDes.DOScale(0, 0.15f);
        }
    }

    protected override void Update()
    {
        base.Update();
        // While an item is held the bubble is moved to that item's world position every frame.
        if(m_curSelect != null)
        {
            m_popDes.position = m_curSelect.position;
        }
    }

    /// <summary>
    /// 概率按钮
    /// </summary>
    public void LotteryProbBtn()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.LotteryProbUI);
    }
    #endregion
}
