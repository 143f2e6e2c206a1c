/*
 * Lists the tools of one type in a scrolling grid and lets the player pick one if their ticket
 * balance covers its price. Opening the panel shows the current ticket count. The caller then
 * passes a type to RefreshMachine, which creates one grid item per config entry of that type,
 * fills it and repositions the grid. A commit click reads the tool id from the parent object's
 * name and looks up the price. If the player has enough tickets, it hands the id to
 * chooseToolsOver and closes; otherwise it shows a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
///
///题卡
///
public class StudyToolUI : PopUIBase
{
    private UIScrollView m_scrollView;
    private UIGrid m_grid;
    /// <summary>
    /// Creates grid items under the grid transform and writes them into m_items, which is indexed
    /// up to the requested count afterwards.
    /// </summary>
    private ObjInstantian m_obj;
    private List<Transform> m_items;
    public Action<int> chooseToolsOver;
    /// <summary>
    /// Set by RefreshMachine and read later by SetItemValue and the commit lookup, so
    /// RefreshMachine must run before those.
    /// </summary>
    private int m_toolType;
    /// <summary>
    /// 初始化插件，必须继承实现
    /// </summary>
    public override void Init()
    {
        base.Init();
        string[] _needTran = new string[] { };
        ParserNeedTrans(_needTran);
        m_scrollView = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid = m_scrollView.transform.ExComponet<UIGrid>();
        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);
        m_items = new List<Transform>();
        // The caller assigns this after Init. It is invoked without a null check on commit and
        // then cleared, so it must be set again before each use.
        chooseToolsOver = null;
    }
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }
    public override void Close()
    {
        base.Close();
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }
    /// <summary>
    /// 刷新数据
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        RefreshTicket();
    }
    private void RefreshTicket()
    {
        transform.ExChild("ticket").ExSetLocalLabelParam((CurrencyModel.GetTicket()).ToString());
    }
    public void RefreshMachine(int type)
    {
        m_toolType = type;
        int length = GameConfig.StudyTool_Num(m_toolType);
        m_obj.Instantiate(length, ref m_items);
        for (int i = 0; i < length; i++)
        {
            // Config ids start at 1, so loop index i reads entry i + 1. With length 3, entries 1,
            // 2 and 3 fill items 0, 1 and 2.
            cfg_StudyTool machine = GameConfig.StudyTool(m_toolType, i + 1);
            SetItemValue(m_items[i], machine.ToolLv, machine.Price, machine.NameLbID, machine.DesLbID);
        }
        m_grid.Reposition();
    }    
    private void SetItemValue(Transform tran,int toolLv,int count,int nameLbId, int desLbId)
    {
        tran.ExSetAllParam(toolLv);
        // SetTab picks the tab for the tool type and returns that tab, whose own TabGroup then
        // picks the level.
        Transform icon = tran.ExChild("icon").ExChild("type_tab").ExComponet<TabGroup>().SetTab(m_toolType);
        icon.ExComponet<TabGroup>().SetTab(toolLv);
        // A price of 0 uses tab 0, which gets no number. Any other price uses tab 1 with its value
        // as text, so 50 shows "50".
        if (count == 0)
        {
            tran.ExChild("price").ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform price = tran.ExChild("price").ExComponet<TabGroup>().SetTab(1);
            price.ExLabel().text = count.ToString();
        }        
        tran.ExChild("name").ExSetLocalLabel(nameLbId);
        tran.ExChild("introduce").ExSetLocalLabel(desLbId);
    }
    IEnumerator OnClick_close_btn()
    {       
        Close();
        yield break;
    }
    IEnumerator OnClick_commit_btn(Hashtable param)
    {
        MusicManager.Instance.PlaySECommon("click");
        Transform t = param["transform"] as Transform;
        Transform pt = t.parent;
        // The id comes from the first parameter of the parent object's name. int.Parse throws if
        // that text is not an integer.
        int id = int.Parse(UtilTools.GetParam(pt.name, 0));
        // The lookup is made with the current m_toolType.
        cfg_StudyTool studyTool = GameConfig.StudyTool(m_toolType, id);
        // An equal balance is enough: 50 tickets buys a tool priced at 50.
        if (CurrencyModel.GetTicket() >= studyTool.Price)
        {
            chooseToolsOver(id);
            chooseToolsOver = null;
            Close();
        }
        else
        {
            // Not enough tickets, so the panel stays open and shows the localized message.
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000043));
        }
        yield break;
    }
}
