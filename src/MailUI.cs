/*
 * Mail list window: one row for each mail in MailModel.GetMail(), a dot marking mails the player
 * has not opened, and a collect-all button. Open subscribes to the detail and collect-all events,
 * sends the detail request and draws the current data at once. A successful reply or collect-all
 * redraws everything, and Close unsubscribes. Opened mail uids are kept locally as a JSON LongList
 * under the PlayerPrefs key "mail_data"; each row reads it and a click updates it. Clicking a row
 * opens MailDetailUI for that index and redraws the list when that window closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// JSON wrapper for the list of opened-mail uids, because JsonUtility serializes an object with
/// fields rather than a bare list.
/// </summary>
public class LongList
{
    public List<long> list;

    public LongList()
    {
        list = new List<long>();
    }
}

/// <summary>
/// 邮箱
/// </summary>
public partial class MailUI : PopUIBase
{
    #region ScrollView
    private UIScrollView m_sv_scroll_view;
    private UIGrid m_grid_scroll_view;
    private ObjInstantian m_objIns_scroll_view;
    private List<Transform> m_items_scroll_view;
    #endregion

    /// <summary>
    /// The row most recently chosen through SelectItem.
    /// </summary>
    private Transform m_selectItem;

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();

        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);

        m_items_scroll_view = new List<Transform>();
    }

    /// <summary>
    /// 打开界面
    /// </summary>
    /// <param name="param"></param>
    public override void Open(params object[] param)
    {
        base.Open(param);
        MailModel.OnGetMailDetailInfo += OnGetMailDetailInfo;
        MailModel.OnCollectAllMail += OnCollectAllMail;

        // 请求
        MailModel.GetMailDetailInfoReq();
        // Draws what MailModel already holds; OnGetMailDetailInfo redraws on success.
        Refresh();
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public override void Close()
    {
        MailModel.OnGetMailDetailInfo -= OnGetMailDetailInfo;
        MailModel.OnCollectAllMail -= OnCollectAllMail;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        Refresh_scroll_view();

        RefreshCollectAllBtn();
    }

    private void OnGetMailDetailInfo(bool succ, string err)
    {
        if (succ)
            Refresh();
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void OnCollectAllMail(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            Refresh();
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(124));
        }
        else
            MessageBoxHelper.HandleErr(errorMsg);
    }

    /// <summary>
    /// 根据索引选中邮件
    /// </summary>
    /// <param name="index"></param>
    public void SelectItem(int index)
    {

        // Out-of-range indexes are ignored, which includes every index when the list is empty.
        if (index < 0 || index >= m_items_scroll_view.Count)
            return;
        ItemBtn(m_items_scroll_view[index]);
    }

    /// <summary>
    /// 选中邮件后触发回调
    /// </summary>
    /// <param name="index"></param>
    private void ItemBtn(Transform trans)
    {
        m_selectItem = trans;
        // GetParamInt parses the mail index from the row's name.
        int index = GetParamInt(trans.name);

        List<MailItem> mail = MailModel.GetMail();

        MailType type = mail[index].type;
    }

    #region ScrollView

    /// <summary>
    /// 刷新scrollview
    /// </summary>
    private void Refresh_scroll_view()
    {
        List<MailItem> mail = MailModel.GetMail();

        // One row per mail; rows and mails are paired by position.
        m_objIns_scroll_view.Instantiate(mail.Count, ref m_items_scroll_view);
        m_grid_scroll_view.Reposition();

        for (int i = 0, count = m_items_scroll_view.Count; i < count; i++)
        {
            Transform v_trans = m_items_scroll_view[i];
            SetItemValue_scroll_view(v_trans, i, mail[i]);
        }
    }

    /// <summary>
    /// 设置每一个子项的信息。
    /// </summary>
    /// <param name="trans">子项Transform</param>
    /// <param name="index">子项Transform在scroll_view中的索引</param>
    private void SetItemValue_scroll_view(Transform trans, int index, MailItem data)
    {
        // Stores the row index on the row; the click handler treats param0 as this index.
        trans.ExSetAllParam(index);
        trans.ExSetLabel(data.title);

        // Read again for each row. The unread dot select_sp is hidden when this mail's uid is in
        // the stored list, and shown when it is not or when nothing could be read.
        LongList list = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));

        if (list != null && list.list.Contains(data.uid))
        {
            trans.ExChild("select_sp").ExSetActive(false);
        }
        else
        {
            trans.ExChild("select_sp").ExSetActive(true);
        }
    }

    #endregion

    /// <summary>
    /// 设置领取按钮显示
    /// </summary>
    private void RefreshCollectAllBtn()
    {
        // Counts mails from PlayerData rather than from MailModel.GetMail(). With no mails, the
        // mask covers the button and its BoxCollider2D is turned off; otherwise both are reversed.
        List<MailItem> list = Singleton<PlayerData>.Instance.mail.GetList();
        Transform mask_tf = transform.ExChild("collect_all_btn");

        if (list.Count <= 0)
        {
            mask_tf.ExChild("mask").ExSetActive(true);
            mask_tf.ExComponet<BoxCollider2D>().enabled = false;
        }
        else
        {
            mask_tf.ExChild("mask").ExSetActive(false);
            mask_tf.ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    /// <summary>
    /// 子选项被点击
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    private IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        Transform trans = param["transform"] as Transform;
        // Hides the dot straight away, before the list is next redrawn.
        trans.ExChild("select_sp").ExSetActive(false);
        string str = param["param0"] as string;
        int index = int.Parse(str);
        MailItem item = MailModel.GetMailByIndex(index);
        // 修改数据并保存
        LongList l = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));
        if (l == null)
        {
            l = new LongList();
        }
        if (!l.list.Contains(item.uid))
        {
            l.list.Add(item.uid);
        }
        PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(l));
        PlayerPrefs.Save();

        // The detail window is filled with the same index. When it closes, this list redraws so
        // that changes made there show here.
        MailDetailUI ui = WindowManager.Instance.OpenWindow<MailDetailUI>();
        ui.Refresh(index);
        ui.onCloseEvent += () =>
        {
            Refresh();
        };
        yield break;
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    /// <summary>
    /// 点击大背景关闭.
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    private IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }

    /// <summary>
    /// 一键领取.
    /// </summary>
    /// <returns></returns>
    private IEnumerator OnClick_collect_all_btn()
    {
        // OnCollectAllMail, subscribed in Open, redraws the list and shows label 124 on success,
        // or reports the error.
        MailModel.CollectAllMailReq();
        yield break;
    }
}
