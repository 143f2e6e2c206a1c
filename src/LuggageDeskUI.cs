/*
 * A pop-up panel that lets the player fill four luggage slots and eight desk slots with items
 * picked from the package window. Open subscribes to LuggageDeskModel reply events and requests
 * data, and Close removes those subscriptions; each reply handler either redraws the affected
 * slots or shows the error. A slot click records its index and side in m_selectIndex and
 * m_bLuggage and then opens PackageUI, and SelectPack reads those two fields to send the set
 * request. Each slot transform keeps its current item id in its name. SetTab slides m_packMoveRoot
 * to switch between the luggage and desk tabs.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class LuggageDeskUI : PopUIBase
{
    [SerializeField]
    private Transform m_luggageOkBtn;
    [SerializeField]
    private Transform m_packMoveRoot;

    /// <summary>
    /// Horizontal position SetTab gives m_packMoveRoot for the desk tab; Init sets it to the
    /// negated local x of desk_tab_root, so x = 640 gives -640.
    /// </summary>
    private float m_move;

    /// <summary>
    /// Duration in seconds of the DOTween slide between tabs.
    /// </summary>
    public float moveTime = 0.25f;

    /// <summary>
    /// 背包
    /// </summary>
    private Transform m_luggageRoot;
    /// <summary>
    /// Luggage slots in the order food, luck, tools1, tools2; positions match the ids from
    /// GetLuggageItem and the values of m_selectIndex.
    /// </summary>
    private List<Transform> m_luggages;

    /// <summary>
    /// 房间
    /// </summary>
    private Transform m_deskRoot;
    /// <summary>
    /// Desk slots in the order two food, two luck, four tools, indexed the same way as GetDeskItem.
    /// </summary>
    private List<Transform> m_desks;

    /// <summary>
    /// 选择装备
    /// </summary>
    private LuggageDeskTabType m_tabType;
    /// <summary>
    /// Index of the last clicked slot within the list chosen by m_bLuggage; both must be set before
    /// PackageUI calls SelectPack.
    /// </summary>
    private int m_selectIndex;
    private bool m_bLuggage;

    #region Imp

    public override void Init()
    {
        base.Init();
        // Read before anything is moved, so the offset reflects the layout as placed in the
        // prefab.
        m_move = -Extension.ExChild(transform, "desk_tab_root").localPosition.x;

        m_luggageRoot = Extension.ExChild(transform, "lugage_tab_root");
        // Capacity comes from the model, but exactly four children are added here.
        m_luggages = new List<Transform>(LuggageDeskModel.luggageCount);
        m_luggages.Add(Extension.ExChild(m_luggageRoot, "food_root"));
        m_luggages.Add(Extension.ExChild(m_luggageRoot, "luck_root"));
        m_luggages.Add(Extension.ExChild(m_luggageRoot, "tools1"));
        m_luggages.Add(Extension.ExChild(m_luggageRoot, "tools2"));

        m_deskRoot = Extension.ExChild(transform, "desk_tab_root");
        m_desks = new List<Transform>(LuggageDeskModel.tableCount);
        m_desks.Add(Extension.ExChild(m_deskRoot, "food1"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "food2"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "luck1"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "luck2"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "tools1"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "tools2"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "tools3"));
        m_desks.Add(Extension.ExChild(m_deskRoot, "tools4"));
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        // Each += has a matching -= in Close, so these handlers only run while the panel is open.
        LuggageDeskModel.OnGetLuggageInfoOver += OnGetLuggageInfoOver;
        LuggageDeskModel.OnGetTableInfoOver += OnGetTableInfoOver;
        LuggageDeskModel.OnClearTabelOver += OnClearTabelOver;
        LuggageDeskModel.OnLockUnLockLuggageOver += OnLockUnLockLuggageOver;
        LuggageDeskModel.OnSetLuggageOver += OnSetLuggageOver;
        LuggageDeskModel.OnSetTableOver += OnSetTableOver;

        // Luggage data is requested only while the player is at home, and desk data always;
        // Refresh then draws whatever the model already holds, before any reply arrives.
        if (IndoorModel.IsInHome())
        {
            LuggageDeskModel.GetLuggageInfoReq();
        }
        LuggageDeskModel.GetTableInfoReq();
        Refresh();
    }

    public override void Close()
    {
        base.Close();

        LuggageDeskModel.OnGetLuggageInfoOver -= OnGetLuggageInfoOver;
        LuggageDeskModel.OnGetTableInfoOver -= OnGetTableInfoOver;
        LuggageDeskModel.OnClearTabelOver -= OnClearTabelOver;
        LuggageDeskModel.OnLockUnLockLuggageOver -= OnLockUnLockLuggageOver;
        LuggageDeskModel.OnSetLuggageOver -= OnSetLuggageOver;
        LuggageDeskModel.OnSetTableOver -= OnSetTableOver;
    }

    /// <summary>
    /// Every reply handler follows this pattern: on success it redraws only the part the request
    /// touched, and otherwise it passes err to MessageBoxHelper.
    /// </summary>
    private void OnSetLuggageOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshLuggage();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void OnSetTableOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshDesk();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void OnGetLuggageInfoOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshLuggage();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    private void OnGetTableInfoOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshDesk();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    private void OnClearTabelOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshDesk();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    /// <summary>
    /// A lock change only recolours the slots and toggles their colliders; item ids are not
    /// redrawn.
    /// </summary>
    private void OnLockUnLockLuggageOver(bool succ, string err)
    {
        if (succ)
        {
            RefreshLuggageLock();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    public override void Refresh()
    {
        // Away from home the tab buttons are hidden, so the panel stays on whichever tab is
        // showing.
        TabLock(!IndoorModel.IsInHome());

        RefreshLuggage();
        RefreshDesk();
        RefreshLuggageLock();
    }

    public void RefreshLuggage()
    {
        List<int> ids = LuggageDeskModel.GetLuggageItem();
        // If the model returns fewer ids than there are slots, no luggage slot is updated at all.
        if (ids.Count >= m_luggages.Count)
        {
            for (int i = 0, max = m_luggages.Count; i < max; ++i)
            {
                SetItemValue(m_luggages[i], ids[i]);
            }
        }
    }

    public void RefreshDesk()
    {
        // Expects at least eight ids; unlike RefreshLuggage, there is no count check here.
        List<int> ids = LuggageDeskModel.GetDeskItem();

        for (int i = 0, max = m_desks.Count; i < max; ++i)
        {
            SetItemValue(m_desks[i], ids[i]);
        }
    }

    public void RefreshLuggageLock()
    {
        for (int i = 0, max = m_luggages.Count; i < max; ++i)
        {
            // When locked, the colliders are disabled so clicks no longer reach the slot handlers,
            // and the icons turn grey; unlocking restores white.
            m_luggages[i].ExComponet<BoxCollider2D>().enabled = !LuggageDeskModel.IsLuggageLock();
            m_luggages[i].ExTexture().color = LuggageDeskModel.IsLuggageLock() ? Color.gray : Color.white;
        }
    }

    private void SetItemValue(Transform trans, int gid)
    {
        // The gid is stored as the transform's name, and GetCurGid parses it back with int.Parse.
        trans.name = gid.ToString();
        trans.ExSetIcon(gid);
        // The "sp" child is shown only when ItemModel rejects the gid.
        trans.ExChild("sp").ExSetActive(!ItemModel.IsValidGid(gid));
    }

    /// <summary>
    /// Redraws one slot from the model, choosing the list by m_bLuggage; index must be valid for
    /// that list.
    /// </summary>
    private void RefreshItem(int index, bool bLuggage)
    {
        int gid = 0;
        Transform trans = null;
        if (m_bLuggage)
        {
            gid = LuggageDeskModel.GetLuggageItem()[index];
            trans = m_luggages[index];
        }
        else
        {
            gid = LuggageDeskModel.GetDeskItem()[index];
            trans = m_desks[index];
        }
        SetItemValue(trans, gid);
    }

    private Transform GetCurSelectTrans()
    {
        if (m_bLuggage)
        {
            return m_luggages[m_selectIndex];
        }
        return m_desks[m_selectIndex];
    }

    /// <summary>
    /// Throws FormatException if the selected slot's name is not an integer, which can happen
    /// before SetItemValue has renamed it.
    /// </summary>
    public int GetCurGid()
    {
        return int.Parse(GetCurSelectTrans().name);
    }

    /// <summary>
    /// A new list grouping the tools slots from both sides, following the order set up in Init.
    /// </summary>
    private List<Transform> GetToolsTransList()
    {
        return new List<Transform>()
        {
            m_luggages[2], m_luggages[3],
            m_desks[4], m_desks[5], m_desks[6], m_desks[7]
        };
    }

    private List<Transform> GetLuckTransList()
    {
        return new List<Transform>()
        {
            m_luggages[1],
            m_desks[2], m_desks[3],
        };
    }

    /// <summary>
    /// A call for the tab that is already current does nothing; before any call, m_tabType holds
    /// the enum's default value.
    /// </summary>
    public void SetTab(LuggageDeskTabType tabType, bool animation = true)
    {
        if (m_tabType == tabType)
        {
            return;
        }
        m_tabType = tabType;

        if (m_tabType == LuggageDeskTabType.Luggage)
        {
            if (animation)
            {
                // The luggage tab puts the root back at its origin, while the desk tab below moves
                // it to (m_move, 0); with animation off, the position is set at once.
                m_packMoveRoot.transform.DOLocalMove(Vector3.zero, moveTime);
            }
            else
            {
                m_packMoveRoot.transform.localPosition = Vector3.zero;
            }

        }
        else
        {
            if (animation)
            {
                m_packMoveRoot.transform.DOLocalMove(new Vector3(m_move, 0), moveTime);
            }
            else
            {
                m_packMoveRoot.transform.localPosition = new Vector3(m_move, 0);
            }

        }
    }

    /// <summary>
    /// Hides the pre and next buttons when locked, and shows them otherwise.
    /// </summary>
    public void TabLock(bool bLock = true)
    {
        m_packMoveRoot.transform.ExChild("desk_pre_btn").gameObject.SetActive(!bLock);
        m_packMoveRoot.transform.ExChild("lugage_next_btn").gameObject.SetActive(!bLock);
    }

    public void OpenPack(PackageTabType type = PackageTabType.Food)
    {
        // The package window opens in selectable mode on the requested category, and its item
        // clicks are routed to SelectPack.
        PackageUI packageUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PackageUI) as PackageUI;
        packageUI.SetStyle(PackageStyle.CanSelect);
        packageUI.SetTab(type, false, true);
        packageUI.onClickEvent = SelectPack;
    }

    public void SelectPack(Transform trans)
    {
        // The clicked package item's name holds its gid. The slot is redrawn later, when
        // OnSetLuggageOver or OnSetTableOver fires, not here.
        int gid = int.Parse(trans.name);
        if (m_bLuggage)
        {
            LuggageDeskModel.SendSetLuggageReq(m_selectIndex, gid);
        }
        else
        {
            LuggageDeskModel.SendSetTableReq(m_selectIndex, gid);
        }
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);
    }

    /// <summary>
    /// Returns with no request when the lock is already in the requested state.
    /// </summary>
    public void LockLuggage(bool bLock)
    {
        if (LuggageDeskModel.IsLuggageLock() == bLock)
        {
            return;
        }

        // Locking is refused while the luggage food is empty; label 88, formatted with the role
        // name, is shown instead of sending a request.
        if (bLock && LuggageDeskModel.IsLuggageFoodEmpty())
        {
            MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            string content = string.Format(LanguageModel.GetLabel(88), RoleModel.GetName());
            messageBoxUI.Refresh(string.Empty, content, MessageBoxType.MB_Ok, true);
            return;
        }

        LuggageDeskModel.SetLockUnLockLuggageReq(bLock);
    }

    /// <summary>
    /// Closing also removes the model event handlers added in Open.
    /// </summary>
    public void OnLuggageOk()
    {
        Close();
    }

    public void OnLuggageLock()
    {
        LockLuggage(!LuggageDeskModel.IsLuggageLock());
    }

    public void OnDeskOk()
    {
        Close();
    }

    public void OnDeskClear()
    {
        MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        messageBoxUI.Refresh(string.Empty, LanguageModel.GetLabel(113), MessageBoxType.MB_OkCancle, true);
        // The clear request is sent only after Ok, and only if the table holds something; the
        // redraw follows in OnClearTabelOver.
        messageBoxUI.onOkEvent = () =>
        {
            if (!LuggageDeskModel.IsTableEmpty())
            {
                LuggageDeskModel.ClearTabelInfoReq();
            }
        };
    }

    /// <summary>
    /// Returns to the luggage tab with a click sound; OnLuggageNext does the same for the desk tab.
    /// </summary>
    public void OnDeskPre()
    {
        SetTab(LuggageDeskTabType.Luggage);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true);
    }

    public void OnLuggageNext()
    {
        SetTab(LuggageDeskTabType.Desk);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true);
    }

    public void OpenPackFood()
    {
        OpenPack(PackageTabType.Food);
    }

    public void OpenPackLuck()
    {
        OpenPack(PackageTabType.Luck);
    }

    public void OpenPackTools()
    {
        OpenPack(PackageTabType.Tools);
    }

    /// <summary>
    /// Each slot handler sets the index and side and then opens the matching package category;
    /// indexes follow Init's order, so OnDeskLuck2 selects desk slot 3 ("luck2") on the Luck tab.
    /// </summary>
    public void OnLuggageFood()
    {
        m_selectIndex = 0;
        m_bLuggage = true;
        OpenPackFood();
    }

    public void OnLuggageLuck()
    {
        m_selectIndex = 1;
        m_bLuggage = true;
        OpenPackLuck();
    }

    public void OnLuggageTools1()
    {
        m_selectIndex = 2;
        m_bLuggage = true;
        OpenPackTools();
    }

    public void OnLuggageTools2()
    {
        m_selectIndex = 3;
        m_bLuggage = true;
        OpenPackTools();
    }

    /// <summary>
    /// Desk handlers set m_bLuggage to false, so SelectPack sends SendSetTableReq for that index.
    /// </summary>
    public void OnDeskFood1()
    {
        m_selectIndex = 0;
        m_bLuggage = false;
        OpenPackFood();
    }

    public void OnDeskFood2()
    {
        m_selectIndex = 1;
        m_bLuggage = false;
        OpenPackFood();
    }

    public void OnDeskLuck1()
    {
        m_selectIndex = 2;
        m_bLuggage = false;
        OpenPackLuck();
    }

    public void OnDeskLuck2()
    {
        m_selectIndex = 3;
        m_bLuggage = false;
        OpenPackLuck();
    }

    public void OnDeskTools1()
    {
        m_selectIndex = 4;
        m_bLuggage = false;
        OpenPackTools();
    }

    public void OnDeskTools2()
    {
        m_selectIndex = 5;
        m_bLuggage = false;
        OpenPackTools();
    }

    public void OnDeskTools3()
    {
        m_selectIndex = 6;
        m_bLuggage = false;
        OpenPackTools();
    }

    public void OnDeskTools4()
    {
        m_selectIndex = 7;
        m_bLuggage = false;
        OpenPackTools();
    }
    #endregion
}
