/*
 * A popup that shows the player's name, active title, role ID and a grid of counters. Open
 * subscribes to rename, title-change and statistics events, sends a statistics request and draws
 * at once from the data already held by the models. Close removes the same handlers. Every refresh
 * reads the models directly, so the panel redraws whenever one of those events reports back.
 * Buttons either open other windows or close this one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XLua;

[Hotfix]
public class StatisticsUI : PopUIBase
{
    Transform m_name;
    Transform m_titleRoot;
    Transform m_svItemRoot;
    //初始化界面方法，子类必须实现，进行整个对话框一开始的初始化，整个应用程序生命周期中只会执行一次
    public override void Init()
    {
        base.Init();
        m_name = transform.ExChild("name_select_btn");
        m_titleRoot = transform.ExChild("title_root");
        m_svItemRoot = transform.ExChild("item_grid_root");
    }

    //子类必须实现的打开接口，每次打开对话框的时候都会被调用
    public override void Open(object[] param)
    {
        base.Open(param);
        // OnRenameRole and RenameRoleOver are both attached to the rename event, so one rename
        // runs both: the first redraws the name or shows a message, the second runs a full
        // Refresh.
        RoleModel.RenameRoleOver += OnRenameRole;
        ///当前激活称号改变事件
        TitleModel.OnSelectCurrentTitleOver += SetCurrentTitleOver;
        ///获取统计信息
        StatisticsModel.OnGetStatisticsInfo += OnGetStatisticsInfo;
        RoleModel.RenameRoleOver += this.RenameRoleOver;
        // Refresh draws right away with the current model data, and OnGetStatisticsInfo draws
        // again when the reply arrives.
        StatisticsModel.GetStatisticsInfoReq();
        Refresh();
    }

    //子类必须实现的关闭接口，
    public override void Close()
    {
        base.Close();
        // Each handler added in Open is removed here. Open adds them on every opening, so a
        // missing removal would stack handlers across openings.
        StatisticsModel.OnGetStatisticsInfo -= OnGetStatisticsInfo;
        TitleModel.OnSelectCurrentTitleOver -= SetCurrentTitleOver;
        RoleModel.RenameRoleOver -= this.RenameRoleOver;
        RoleModel.RenameRoleOver -= OnRenameRole;
    }

    //子类必须实现的销毁接口，整个应用程序生命周期中只会执行一次
    public override void UnInit()
    {
        base.UnInit();
    }

    //子类必须实现的刷新接口，根据数据刷新界面
    public override void Refresh()
    {
        base.Refresh();
        RefreshName();
        RefreshTitle();
        RefreshStatistics();
        RefreshRoleID();
    }

    void OnRenameRole(bool abSucc, string ErrorMsg)
    {
        if (abSucc)
        {
            RefreshName();
        }
        else
        {
            // On failure the error text is not shown; the box shows label 46 with only an OK
            // button.
            MessageBoxUI mb = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            mb.Refresh("", LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
        }
    }

    void OnGetStatisticsInfo(bool succ, string err)
    {
        // A failed request hands the error string to MessageBoxHelper and leaves the current
        // display as it is.
        if (succ)
            Refresh();
        else
            MessageBoxHelper.HandleErr(err);
    }

    /// <summary>
    /// 改名的回调
    /// </summary>
    /// <param name="succ"></param>
    /// <param name="err"></param>
    public void RenameRoleOver(bool succ, string err)
    {
        Refresh();
    }

    public void RefreshName()
    {
        GameObject lb = m_name.ExChild("lb").GetComponent<UILabel>().gameObject;
        lb.GetComponent<UILabel>().text = RoleModel.GetName();
    }

    public void RefreshTitle()
    {
        TitleItem title = TitleModel.GetCurTitle();
        // A missing or invalid title clears the label, so a title from before is not left showing.
        if (title == null || !title.IsValid())
        {
            m_titleRoot.ExChild("title_select_btn").ExSetLabel(string.Empty);
        }
        else
        {
            m_titleRoot.ExChild("title_select_btn").ExSetLocalLabel(title.nameLbid);
        }
    }

    /// <summary>
    /// 显示角色Id
    /// </summary>
    public void RefreshRoleID()
    {
        GetNode("role_id_root").label = "ID:" + RoleModel.GetRoleID();
    }

    public void RefreshStatistics()
    {
        StatisticsData data = StatisticsModel.GetData();
        // Each counter is the "num_lb" label under a named item in the grid. Travel and home times
        // go through hour-converting helpers on the data. The sign and day counts come from
        // PlayerData rather than StatisticsModel.
        m_svItemRoot.ExChild("travel_item/num_lb")
            .ExSetLabel(data.travelCount.ToString());
        m_svItemRoot.ExChild("title_item/num_lb")
            .ExSetLabel(data.titleCount.ToString());
        m_svItemRoot.ExChild("travel_time_item/num_lb")
            .ExSetLabel(data.GetTravelTimeHours().ToString());
        m_svItemRoot.ExChild("athome_time_item/num_lb")
            .ExSetLabel(data.GetHomeTimeHours().ToString());
        m_svItemRoot.ExChild("sign_time_item/num_lb")
            .ExSetLabel((Singleton<PlayerData>.Instance.signData.signCount).ToString());
        m_svItemRoot.ExChild("lottery_item/num_lb")
            .ExSetLabel(data.lotteryCount.ToString());
        m_svItemRoot.ExChild("friend_item/num_lb")
            .ExSetLabel(data.friendVisitCount.ToString());
        m_svItemRoot.ExChild("day_item/num_lb")
            .ExSetLabel((Singleton<PlayerData>.Instance.dayNight.count).ToString());
    }

    IEnumerator OnClick_title_select_btn(Hashtable param)
    {
        var _ItemSelectUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TitleSelectUI>(WindowDef.TitleSelectUI);
        // Redraws the title when the selection window closes.
        _ItemSelectUI.onCloseEvent += RefreshTitle;
        yield break;
    }

    IEnumerator OnClick_name_select_btn(Hashtable param)
    {
        // The new name reaches this panel through the RenameRoleOver event, not through this
        // window reference.
        var _ItemSelectUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<RenameUI>(WindowDef.RenameUI);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_sign_btn(Hashtable param)
    {
        //这里打开签到界面
        Close();
        // This panel is closed before the sign window opens.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SignUI);
        yield break;
    }

    IEnumerator OnClick_setting_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SettingUI);
        yield break;
    }

    IEnumerator OnClick_public_notice_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
        yield break;
    }

    public void SetCurrentTitleOver(bool bSuc, string errorMsg)
    {
        if (bSuc == true) ///设置当前激活称号 成功
        {
            RefreshTitle();
        }
        else
        {
            // A failed title change is only logged, and the shown title stays unchanged.
            UnityEngine.Debug.Log("更改称号失败！！");
        }
    }
}
