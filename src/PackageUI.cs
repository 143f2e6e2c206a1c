/*
 * A popup inventory panel that fills a grid with one row per item in the chosen category tab. Open
 * subscribes to PackageModel.OnGetPackageInfo and calls Refresh, which asks the server for package
 * data and redraws at once from the model. The reply then triggers a second redraw, and Close
 * removes the subscription. SetTab resizes the row pool through m_objInstantian, binds each row
 * with the SetItemValue overload for the tab's item type, and then re-lays the grid and scroll
 * view. In the CanSelect style a row click passes its transform to onClickEvent, while
 * SetSelectTag and AddSelectedTag draw selection marks and append rows for items not already
 * listed.
 */
using XLua;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The XLua Hotfix attribute marks the class so its methods can be replaced from Lua at runtime.
/// </summary>
[Hotfix]
public class PackageUI : PopUIBase
{
    /// <summary>
    /// These references are assigned in the Unity inspector: the grid parents the pooled rows, the
    /// tab group shows which tab is active, and the scroll view is reset after each redraw.
    /// </summary>
    [SerializeField]
    private UIGrid m_grid = null;
    [SerializeField]
    private TabBtnGroup m_tabGropup = null;
    [SerializeField]
    private UIScrollView m_scrollView = null;
    /// <summary>
    /// Receives the clicked row's transform, but only while the style is CanSelect. Close sets it
    /// to null, so a caller's handler lasts for one opening only.
    /// </summary>
    public Action<Transform> onClickEvent;

    /// <summary>
    /// Holds the enum's default value until SetTab or the tabType setter assigns a tab, and Refresh
    /// redraws whatever is stored here.
    /// </summary>
    private PackageTabType m_tabType;
    private PackageStyle m_style;

    /// <summary>
    /// Created in Init over the grid transform. Instantiate(count, ref m_items) sizes the row list
    /// that the SetTab loops index, and Add appends one extra row for selection marks.
    /// </summary>
    private ObjInstantian m_objInstantian;
    private List<Transform> m_items;
    /// <summary>
    /// Records whether the tab buttons' event handlers are disabled. Refresh and RefreshNet pass it
    /// back into SetTab so a redraw keeps the current lock.
    /// </summary>
    private bool m_lock = false;

    public PackageUI()
    {

    }

    /// <summary>
    /// Setting the style changes only how ItemBtn reacts; rows already drawn are not rebound.
    /// </summary>
    public PackageStyle style
    {
        get { return m_style; }
        set { SetStyle(value); }
    }

    /// <summary>
    /// The setter calls SetTab with default arguments. Assigning the current tab is therefore a
    /// no-op apart from LockTab(false), which unlocks the tab buttons.
    /// </summary>
    public PackageTabType tabType
    {
        get { return m_tabType; }
        set { SetTab(value) ; }
    }

    /// <summary>
    /// Must run before Open or Refresh, because SetTab uses m_objInstantian and m_items, which are
    /// created here.
    /// </summary>
    public override void Init()
    {
        base.Init();

        m_objInstantian = new ObjInstantian();
        m_objInstantian.Init(m_grid.transform);

        m_items = new List<Transform>();
    }

    /// <summary>
    /// The handler is attached before Refresh issues the request, so the reply is caught even if
    /// the model raises the event during the request call.
    /// </summary>
    public override void Open(params object[] param)
    {
        base.Open(param);

        PackageModel.OnGetPackageInfo += OnGetPackageInfo;

        Refresh();
    }

    /// <summary>
    /// Removes the handler added in Open. Open and Close should stay paired, because each += adds
    /// another invocation of OnGetPackageInfo.
    /// </summary>
    public override void Close()
    {
        base.Close();

        PackageModel.OnGetPackageInfo -= OnGetPackageInfo;
        onClickEvent = null;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// Sends the request, then redraws immediately with forceRefresh. The panel shows the model's
    /// current data until the reply arrives and RefreshNet redraws it.
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();

        PackageModel.GetPackageInfoReq();

        SetTab(m_tabType, true, m_lock);
    }

    /// <summary>
    /// On failure the error text goes to MessageBoxHelper and the grid keeps what was last drawn.
    /// </summary>
    private void OnGetPackageInfo(bool succ, string err)
    {
        if(succ)
        {
            RefreshNet();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// 权威数据从服务器来的
    /// </summary>
    private void RefreshNet()
    {
        // The redraw comes first because SetTab rebinds every row with SetItemTagValue(false),
        // which would wipe a mark placed earlier. Only after that is the luggage desk's current
        // gid marked.
        SetTab(m_tabType, true, m_lock);
        if(GlobalMonoSingleton<WindowManager>.Instance.IsWindowOpen(WindowDef.LuggageDeskUI))
        {
            var win = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<LuggageDeskUI>();
            var gid = win.GetCurGid();

            AddSelectedTag(gid);
        }
    }

    /// <summary>
    /// LockTab runs before the early return, so even a call for the unchanged tab updates the lock.
    /// Without forceRefresh, picking the current tab does nothing else.
    /// </summary>
    public void SetTab(PackageTabType tab, bool forceRefresh = false, bool lockTab = false)
    {
        LockTab(lockTab);

        if(m_tabType == tab && !forceRefresh)
        {
            return;
        }

        m_tabType = tab;

        // Each case fetches its list from the model, sizes the pool to the list length and binds
        // row i to element i. A tab value with no case leaves the rows as they were but still
        // updates the buttons and layout.
        switch (m_tabType)
        {
            case PackageTabType.Food:
                {
                    var foodList = PackageModel.GetFoodList();
                    m_objInstantian.Instantiate(foodList.count, ref m_items);
                    for (int i = 0, n = m_items.Count; i < n; i++)
                    {
                        Transform trans = m_items[i];
                        SetItemValue(trans, foodList[i]);
                    }
                    break;
                }
            case PackageTabType.Luck:
                {
                    var luckList = PackageModel.GetLuckList();
                    m_objInstantian.Instantiate(luckList.count, ref m_items);
                    for (int i = 0, n = m_items.Count; i < n; i++)
                    {
                        Transform trans = m_items[i];
                        SetItemValue(trans, luckList[i]);
                    }
                    break;
                }
            case PackageTabType.Tools:
                {
                    var toolList = PackageModel.GetToolList();
                    m_objInstantian.Instantiate(toolList.count, ref m_items);
                    for (int i = 0, n = m_items.Count; i < n; i++)
                    {
                        Transform trans = m_items[i];
                        SetItemValue(trans, toolList[i]);
                    }
                    break;
                }
            case PackageTabType.Specialty:
                {
                    var specialtyList = PackageModel.GetSpecialtyList();
                    // Specialty entries with a count of zero get no row. The first pass counts the
                    // rows needed and the second binds them with a separate index j; for example,
                    // counts [3, 0, 5] give exist = 2, so rows 0 and 1 show entries 0 and 2.
                    int exist = 0;
                    for (int i = 0, n = specialtyList.count; i < n; i++)
                    {
                        if (specialtyList[i].count > 0)
                        {
                            exist++;
                        }
                    }

                    m_objInstantian.Instantiate(exist, ref m_items);
                    int j = 0;
                    for (int i = 0, n = specialtyList.count; i < n; i++)
                    {
                        if (specialtyList[i].count > 0)
                        {
                            Transform trans = m_items[j++];
                            SetItemValue(trans, specialtyList[i]);
                        }
                    }
                    break;
                }
            case PackageTabType.Egg:
                {
                    var sprites = PackageModel.GetSpriteEggList();
                    m_objInstantian.Instantiate(sprites.Count, ref m_items);
                    for (int i = 0, n = m_items.Count; i < n; i++)
                    {
                        Transform trans = m_items[i];
                        SetItemValue(trans, sprites[i]);
                    }
                    break;
                }
            case PackageTabType.Map:
                {
                    var maps = PackageModel.GetMapList();
                    m_objInstantian.Instantiate(maps.Count, ref m_items);
                    for (int i = 0, n = m_items.Count; i < n; i++)
                    {
                        Transform trans = m_items[i];
                        SetItemValue(trans, maps[i]);
                    }
                    break;
                }
        }

        // The grid is repositioned before the scroll view is reset, so the scroll view measures
        // the new row layout rather than the old one.
        m_tabGropup.SetTab((int)tab);

        m_grid.Reposition();
        m_scrollView.ResetPosition();
        m_scrollView.RestrictWithinBoundsBetter(false);

        RefreshShopBtn();
    }

    /// <summary>
    /// Does nothing if the state is unchanged. Otherwise it flips enabled on every OnEventHandle
    /// found under the tab group, so a locked panel ignores tab clicks.
    /// </summary>
    public void LockTab(bool bLock)
    {
        if(m_lock == bLock)
        {
            return;
        }

        m_lock = bLock;
        m_tabGropup.transform.ExAllComponet<OnEventHandle>().ForEach(handler => handler.enabled = !m_lock);
    }

    /// <summary>
    /// The row is named after the gid; OnClick_use_btn and AddSelectedTag read that name back to
    /// identify the item. Permanent goods hide both the count and its background.
    /// </summary>
    private void SetItemValue(Transform trans, GoodsItem data)
    {
        trans.name = data.gid.ToString();
        trans.GetComponent<OnNGUIEventHandle>().onClickEvent = ItemBtn;

        trans.ExChild("icon").ExSetIconLimit(data.gid);
        trans.ExChild("title_lb").ExSetLocalLabel(data.nameLbid);
        trans.ExChild("des_lb").ExSetLocalLabel(data.packDesLbid);
        trans.ExChild("use_btn").ExSetActive(false);

        var count = trans.ExChild("count");
        var bg = trans.ExChild("count_bg");
        if(!data.permanent)
        {
            count.ExSetActive(true);
            count.ExSetLabel(data.count.ToString());
            bg.ExSetActive(true);
        }
        else
        {
            count.ExSetActive(false);
            bg.ExSetActive(false);
        }

        SetItemTagValue(trans, false);
    }

    /// <summary>
    /// Specialty rows always show the count and take their description from desLbid rather than
    /// packDesLbid.
    /// </summary>
    private void SetItemValue(Transform trans, SpecialtyItem data)
    {
        trans.name = data.gid.ToString();
        trans.GetComponent<OnNGUIEventHandle>().onClickEvent = ItemBtn;

        trans.ExChild("icon").ExSetIconLimit(data.gid);
        trans.ExChild("title_lb").ExSetLocalLabel(data.nameLbid);
        trans.ExChild("des_lb").ExSetLocalLabel(data.desLbid);
        trans.ExChild("use_btn").ExSetActive(false);

        var count = trans.ExChild("count");
        count.ExSetActive(true);
        count.ExSetLabel(data.count.ToString());

        SetItemTagValue(trans, false);
    }

    /// <summary>
    /// The icon comes from eggIcon rather than the gid. SpriteModel fills the max and min times by
    /// ref, and they become parameters of the description label.
    /// </summary>
    private void SetItemValue(Transform trans, SpriteItem data)
    {
        trans.name = data.gid.ToString();
        trans.GetComponent<OnNGUIEventHandle>().onClickEvent = ItemBtn;

        trans.ExChild("icon").ExSetIconLimit(data.eggIcon);
        trans.ExChild("title_lb").ExSetLocalLabel(data.nameLbid);
        trans.ExChild("des_lb").ExSetLocalLabel(data.packageDesLbid);
        trans.ExChild("use_btn").ExSetActive(false);

        int maxTime = 0;
        int minTime = 0;
        SpriteModel.GetSpEggTimeCount(data.gid, ref maxTime, ref minTime);
        // This runs after the localized label is set on des_lb above, so the time values are
        // applied as parameters to that same label.
        trans.ExChild("des_lb").ExSetLocalLabelParam(maxTime.ToString(), minTime.ToString());

        var count = trans.ExChild("count");
        count.ExSetActive(true);
        count.ExSetLabel(data.eggCount.ToString());

        SetItemTagValue(trans, false);
    }

    /// <summary>
    /// Binds a map row. Unlike the other overloads it can show use_btn, whose handler finds the gid
    /// through this row's name.
    /// </summary>
    private void SetItemValue(Transform trans, SmallItem data)
    {
        trans.name = data.gid.ToString();
        trans.GetComponent<OnNGUIEventHandle>().onClickEvent = ItemBtn;

        trans.ExChild("icon").ExSetIconLimit(data.gid);
        trans.ExChild("title_lb").ExSetLocalLabel(data.nameLbid);
        trans.ExChild("des_lb").ExSetLocalLabel(data.packDesLbid);

        // The use button is hidden when the role status is the default value or already
        // MapTravel, and shown in any other status.
        if (Singleton<PlayerData>.Instance.role.roleStatus == default(RoleStatus) || Singleton<PlayerData>.Instance.role.roleStatus == RoleStatus.MapTravel)
        {
            trans.ExChild("use_btn").ExSetActive(false);
        }
        else
        {
            trans.ExChild("use_btn").ExSetActive(true);
        }

        var count = trans.ExChild("count");
        count.ExSetActive(true);
        count.ExSetLabel(data.count.ToString());

        SetItemTagValue(trans, false);
    }

    /// <summary>
    /// This gives three states. With active false there is no mark and the row is clickable. With
    /// active true and select false the mark shows without the select sprite, and the click handler
    /// is removed so the row cannot be picked. With both true the row shows as selected and stays
    /// clickable.
    /// </summary>
    private void SetItemTagValue(Transform trans, bool active, bool select = false)
    {
        trans.ExChild("select_status").ExSetActive(active);
        trans.ExChild("select_status").ExChild("select_sp").ExSetActive(select);

        if(active && !select)
        {
            trans.GetComponent<OnNGUIEventHandle>().onClickEvent = null;
        }
        else
        {
            trans.GetComponent<OnNGUIEventHandle>().onClickEvent = ItemBtn;
        }
    }

    /// <summary>
    /// Both row clicks and SelectItem arrive here. The click is ignored unless the style is
    /// CanSelect and a handler is set.
    /// </summary>
    public void ItemBtn(Transform trans)
    {
        if(m_style == PackageStyle.CanSelect)
        {
            if(onClickEvent != null)
            {
                onClickEvent(trans);
            }
        }
    }

    /// <summary>
    /// An out-of-range index is ignored. The index follows m_items, which SetTab fills in list
    /// order.
    /// </summary>
    public void SelectItem(int index)
    {
        if(index < 0 || index >= m_items.Count)
        {
            return;
        }

        ItemBtn(m_items[index]);
    }

    public void SetStyle(PackageStyle style)
    {
        m_style = style;
    }

    /// <summary>
    /// 设置选中与否的标记
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="select"></param>
    public void SetSelectTag(int gid, bool select)
    {
        if (!ItemModel.IsValidGid(gid) ||
            (m_tabType != PackageTabType.Food &&
            m_tabType != PackageTabType.Luck &&
            m_tabType != PackageTabType.Tools))
        {
            return;
        }

        switch (m_tabType)
        {
            case PackageTabType.Food:
                FoodData foodData = PackageModel.GetFoodList();
                for (int i = 0, n = foodData.count; i < n; i++)
                {
                    FoodItem foodItem = foodData[i];
                    if (foodItem.gid == gid)
                    {
                        SetItemTagValue(m_items[i], true, select);
                        return;
                    }
                }

                {
                    Transform add = m_objInstantian.Add();
                    SetItemValue(add, PackageModel.QueryGoodsByGid(gid));
                    SetItemTagValue(add, true, select);
                    m_grid.Reposition();
                }
                break;
            case PackageTabType.Luck:
                LuckData luckData = PackageModel.GetLuckList();
                for (int i = 0, n = luckData.count; i < n; i++)
                {
                    LuckItem foodItem = luckData[i];
                    if (foodItem.gid == gid)
                    {
                        SetItemTagValue(m_items[i], true, select);
                        return;
                    }
                }

                {
                    Transform add = m_objInstantian.Add();
                    SetItemValue(add, PackageModel.QueryGoodsByGid(gid));
                    SetItemTagValue(add, true, select);
                    m_grid.Reposition();
                }
                break;
            // Given the guard above, only the Tools tab reaches this branch.
            default:
                ToolsData toolsData = PackageModel.GetToolList();
                for (int i = 0, n = toolsData.count; i < n; i++)
                {
                    ToolsItem toolsItem = toolsData[i];
                    if (toolsItem.gid == gid)
                    {
                        SetItemTagValue(m_items[i], true, select);
                        return;
                    }
                }

                {
                    Transform add = m_objInstantian.Add();
                    SetItemValue(add, PackageModel.QueryGoodsByGid(gid));
                    SetItemTagValue(add, true, select);
                    m_grid.Reposition();
                }
                break;
        }
        
        m_scrollView.ResetPosition();
    }

    /// <summary>
    /// Each tab handler plays the click sound and switches tabs without forceRefresh. Because
    /// lockTab defaults to false, the switch also unlocks the tab buttons.
    /// </summary>
    private IEnumerator OnClick_food_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Food);
        yield break;
    }

    private IEnumerator OnClick_tools_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Tools);
        yield break;
    }

    private IEnumerator OnClick_luck_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Luck);
        yield break;
    }

    private IEnumerator OnClick_special_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Specialty);
        yield break;
    }

    private IEnumerator OnClick_egg_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Egg);
        yield break;
    }

    /// <summary>
    /// The "transform" entry is the button, and its parent is the row whose name SetItemValue set
    /// to the gid. int.Parse throws if that name is not numeric. After sending the travel request
    /// the panel closes.
    /// </summary>
    private IEnumerator OnClick_use_btn(Hashtable param) //地图使用
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Transform trans = param["transform"] as Transform;
        int gid = int.Parse(trans.parent.name);
        MapTTModel.StartMapTravelReq(gid);

        Close();
        yield break;
    }

    private IEnumerator OnClick_map_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(PackageTabType.Map);
        yield break;
    }

    /// <summary>
    /// A click on the background closes the panel, just like the close button.
    /// </summary>
    private IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    #region 商城
    /// <summary>
    /// The shop kind is chosen inside the scene-load callback, so m_tabType is read when loading
    /// finishes. Tabs other than Food, Luck and Tools leave the shop at whatever kind it opens
    /// with.
    /// </summary>
    private IEnumerator OnClick_shop_btn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene, () =>
        {
            if(m_tabType == PackageTabType.Food)
            {
                SetShopKind(ShopKind.Food);
            }
            else if(m_tabType == PackageTabType.Luck)
            {
                SetShopKind(ShopKind.Luck);
            }
            else if(m_tabType == PackageTabType.Tools)
            {
                SetShopKind(ShopKind.Tool);
            }
        });
        yield break;
    }

    /// <summary>
    /// Does nothing when the current scene is not a ShopScene, for example if another load replaced
    /// it.
    /// </summary>
    private void SetShopKind(ShopKind kind)
    {
        ShopScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<ShopScene>();
        if(scene != null)
        {
            scene.SetKind(kind);
        }
    }
    #endregion
    public void RefreshShopBtn() //修改前往商城按钮的状态
    {
        // The shop button is shown only for the three tabs that map to a ShopKind in
        // OnClick_shop_btn.
        if(m_tabType == PackageTabType.Food || m_tabType == PackageTabType.Luck || m_tabType == PackageTabType.Tools)
        {
            transform.ExChild("shop_btn").ExSetActive(true);
        }
        else
        {
            transform.ExChild("shop_btn").ExSetActive(false);
        }
    }

    /// <summary>
    /// 进来直接选中的道具需要加一个选中标志
    /// </summary>
    /// <param name="gid"></param>
    public void AddSelectedTag(int gid = 0)
    {
        var grid = m_grid.transform;
        if (m_tabType == PackageTabType.Food)
        {
            if(ItemModel.IsValidGid(gid))
            {
                for (int i = 0, n = grid.childCount; i < n; i++)
                {
                    if (grid.GetChild(i).name == gid.ToString() && grid.GetChild(i).gameObject.activeSelf)
                    {
                        SetItemTagValue(grid.GetChild(i), true, true);
                        return;
                    }
                }

                Transform add = m_objInstantian.Add();
                SetItemValue(add, FoodItem.Create(gid));
                SetItemTagValue(add, true, true);
                m_grid.Reposition();
            }
        }
        else if(m_tabType == PackageTabType.Tools)
        {
            // In the Tools tab, each permanent tool on the luggage desk first gets an appended row
            // marked active but not selected. That state removes the row's click handler, so those
            // rows cannot be picked.
            var toolData = LuggageDeskModel.GetToolList();
            if (toolData != null)
            {
                for (int i = 0, n = toolData.Count; i < n; i++)
                {
                    if (toolData[i].permanent)
                    {
                        Transform add = m_objInstantian.Add();
                        SetItemValue(add, ToolsItem.Create(toolData[i].gid));
                        SetItemTagValue(add, true);
                    }

                    m_grid.Reposition();
                }
            }

            // Marks the requested tool if an active row for it exists; otherwise it appends a row
            // built from ToolsItem.Create and marks that.
            if(ItemModel.IsValidGid(gid))
            {
                for (int i = 0, n = grid.childCount; i < n; i++)
                {
                    if (grid.GetChild(i).name == gid.ToString() && grid.GetChild(i).gameObject.activeSelf)
                    {
                        SetItemTagValue(grid.GetChild(i), true, true);
                        return;
                    }
                }

                Transform add = m_objInstantian.Add();
                SetItemValue(add, ToolsItem.Create(gid));
                SetItemTagValue(add, true, true);
                m_grid.Reposition();
            }
        }
        else if (m_tabType == PackageTabType.Luck)
        {
            // The Luck tab follows the same two steps as Tools: rows for permanent desk entries
            // are appended first, and then the requested gid is marked or appended.
            var luckData = LuggageDeskModel.GetLuckList();
            if(luckData != null)
            {
                for(int i = 0, n = luckData.Count; i < n; i++)
                {
                    if(luckData[i].permanent)
                    {
                        Transform add = m_objInstantian.Add();
                        SetItemValue(add, ToolsItem.Create(luckData[i].gid));
                        SetItemTagValue(add, true);
                    }
                }

                m_grid.Reposition();
            }

            if(ItemModel.IsValidGid(gid))
            {
                for (int i = 0, n = grid.childCount; i < n; i++)
                {
                    if (grid.GetChild(i).name == gid.ToString() && grid.GetChild(i).gameObject.activeSelf)
                    {
                        SetItemTagValue(grid.GetChild(i), true, true);
                        return;
                    }
                }

                Transform add = m_objInstantian.Add();
                SetItemValue(add, LuckItem.Create(gid));
                SetItemTagValue(add, true, true);
                m_grid.Reposition();
            }
        }
    }

    /// <summary>
    /// Closes the panel, which also unsubscribes from package updates and clears onClickEvent.
    /// </summary>
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
