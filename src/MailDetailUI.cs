/*
 * Shows one mail's title, a text summary of its attached items and a row of item icons, and lets
 * the player collect it. Open subscribes to MailModel.OnObtainMail and Close unsubscribes. After
 * opening, the caller must call Refresh(int) with the mail's position in MailModel.GetMail(); that
 * position is kept in m_curIndex for the collect button. On a successful OnObtainMail the window
 * closes and a message box with label 124 appears; otherwise the error goes to MessageBoxHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 信箱详情界面
/// </summary>
public class MailDetailUI : PopUIBase
{

    private UIScrollView m_scroll_view;
    private UIGrid m_grid;
    private ObjInstantian m_obj;
    private List<Transform> m_items;
    /// <summary>
    /// Position of the shown mail in MailModel.GetMail(). Open sets it to -1, Refresh(int) replaces
    /// it, and it is passed as-is to MailModel.CollectMail.
    /// </summary>
    private int m_curIndex;

    public MailDetailUI()
    {
        m_items = new List<Transform>();
    }

    public override void Init()
    {
        base.Init();
        string[] vecNeedTrans = new string[] { };
        this.ParserNeedTrans(vecNeedTrans);

        // The scroll view is on this window's own transform and the grid is on the scroll view;
        // item icons are instantiated under the grid.
        m_scroll_view = transform.ExComponet<UIScrollView>();
        m_grid = m_scroll_view.transform.ExComponet<UIGrid>();

        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        MailModel.OnObtainMail += OnObtainMail;

        m_curIndex = -1;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        MailModel.OnObtainMail -= OnObtainMail;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    void OnObtainMail(bool succ, string err)
    {
        if (succ)
        {
            Close();
            MessageBoxUI ui = WindowManager.Instance.OpenWindow<MessageBoxUI>();
            ui.Refresh(string.Empty, LanguageModel.GetLabel(124), MessageBoxType.MB_None);
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// 设置显示
    /// </summary>
    /// <param name="index"></param>
    public void Refresh(int index)
    {
        m_curIndex = index;

        MailItem item = MailModel.GetMail()[index];

        transform.ExChild("title").ExSetLabel(item.title);

        // 拼接内容
        StringBuilder builder = new StringBuilder();
        // A header from label 314 with the title, then one entry per attached item formatted with
        // label 317, joined by ";" and ended by ".". Two items A and B give the header, then
        // "A;B.". With no items, only the header is shown.
        builder.Append(LanguageModel.GetLabel(314, item.title) + ":\r\n");
        List<Item> list = item.itemList;
        string word = LanguageModel.GetLabel(317);
        for (int i = 0, count = list.Count; i < count; i++)
        {
            Item t = list[i];
            string text = string.Empty;
            // Permanent VIP items show label 197 in place of a count, both here and in
            // SetItemValue.
            if (ItemModel.IsItemVipForever(t))
            {
                text = string.Format(word, ItemModel.GetItemName(t.gid), LanguageModel.GetLabel(197));
            }
            else
            {
                text = string.Format(word, ItemModel.GetItemName(t.gid), t.count);
            }
            builder.Append(text);

            string add = i < count - 1 ? ";" : ".";
            builder.Append(add);
        }
        transform.ExChild("content").ExSetLabel(builder.ToString());

        // 物品列表
        m_obj.Instantiate(list.Count, ref m_items);
        m_grid.Reposition();

        for (int i = 0, count = m_items.Count; i < count; i++)
        {
            Transform trans = m_items[i];
            SetItemValue(trans, i, list[i]);
        }
    }

    void SetItemValue(Transform trans, int index, Item t)
    {
        // Sprite-type items use the egg icon from SpriteHelper; all other items use their gid as
        // the icon.
        if (ItemModel.GetTypeByGid(t.gid) == ItemType.Sprite)
        {
            trans.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(t.gid));
        }
        else
        {
            trans.ExChild("icon").ExSetIconLimit(t.gid);
        }

        if (ItemModel.IsItemVipForever(t))
        {
            trans.ExChild("count").ExLabel().text = LanguageModel.GetLabel(197);
        }
        else
        {
            trans.ExChild("count").ExLabel().text = t.count + "";
        }

    }

    #region 按钮回调
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    private IEnumerator OnClick_collect_btn(Hashtable param)
    {
        // Sends the index set by the most recent Refresh(int).
        MailModel.CollectMail(m_curIndex);
        yield break;
    }
    #endregion

}
