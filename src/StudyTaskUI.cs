/*
 * Shows a task offer popup. On opening it picks a random tip label from config group 1. The caller
 * then fills up to three reward slots through RefreshGoods. RefreshGoods ends by asking the
 * caller's OnCheckTask predicate whether the accept button may be clicked. The refuse and accept
 * buttons play a click sound, run their one-shot callback, clear it and close the popup, while the
 * close button only closes it.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
///
///任务
///
public class StudyTaskUI : PopUIBase
{
    /// <summary>
    /// Decides whether the task can be accepted. RefreshAcceptBtn calls it and then sets it to
    /// null, so it must be assigned again before every RefreshGoods or RefreshAcceptBtn call.
    /// </summary>
    public Func<bool> OnCheckTask;
    /// <summary>
    /// One-shot callback for the refuse button, cleared once it has run.
    /// </summary>
    public Action OnClickRefuseOver;
    /// <summary>
    /// One-shot callback for the accept button, cleared once it has run.
    /// </summary>
    public Action OnClickAcceptOver;
    /// <summary>
    /// 初始化插件，必须继承实现
    /// </summary>
    public override void Init()
    {
        base.Init();
        string[] _needTran = new string[] { };
        ParserNeedTrans(_needTran);        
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
        RefreshTip();
    }
    private void RefreshTip()
    {
        int tipCount = GameConfig.StudyTaskWord_Num(1);
        // Config entries in the group are addressed from 1, so the random index starts at 1 and is
        // bounded by the entry count.
        int tipRandom = RandomUtil.RandomIntClo(1, tipCount);
        int tipID = GameConfig.StudyTaskWord(1, tipRandom).TaskLbID;
        transform.ExChild("tip").ExSetLocalLabel(tipID);
    }
    public void RefreshGoods(List<Item> itemList)
    {
        // There are exactly three slots. With five items only the first three are shown. With two
        // items, slots 0 and 1 are filled and slot 2 loses its icon and name. With an empty list
        // all three slots are cleared.
        if(itemList.Count>0)
        {
            transform.ExChild("goods").GetChild(0).ExSetIcon(itemList[0].gid);
            transform.ExChild("goods").GetChild(0).ExChild("name").ExSetActive(true);
            transform.ExChild("goods").GetChild(0).ExChild("name").ExSetLocalLabel(itemList[0].nameLbid);
        }
        else
        {
            transform.ExChild("goods").GetChild(0).ExSetIconNull();
            transform.ExChild("goods").GetChild(0).ExChild("name").ExSetActive(false);
        }
        if (itemList.Count > 1)
        {
            transform.ExChild("goods").GetChild(1).ExSetIcon(itemList[1].gid);
            transform.ExChild("goods").GetChild(1).ExChild("name").ExSetActive(true);
            transform.ExChild("goods").GetChild(1).ExChild("name").ExSetLocalLabel(itemList[1].nameLbid);
        }
        else
        {
            transform.ExChild("goods").GetChild(1).ExSetIconNull();
            transform.ExChild("goods").GetChild(1).ExChild("name").ExSetActive(false);
        }
        if (itemList.Count > 2)
        {
            transform.ExChild("goods").GetChild(2).ExSetIcon(itemList[2].gid);
            transform.ExChild("goods").GetChild(2).ExChild("name").ExSetActive(true);
            transform.ExChild("goods").GetChild(2).ExChild("name").ExSetLocalLabel(itemList[2].nameLbid);
        }
        else
        {
            transform.ExChild("goods").GetChild(2).ExSetIconNull();
            transform.ExChild("goods").GetChild(2).ExChild("name").ExSetActive(false);
        }
        // The accept button state is recomputed after every goods refresh, which uses up
        // OnCheckTask.
        RefreshAcceptBtn();
    }
    public void RefreshAcceptBtn()
    {
        if(OnCheckTask())
        {
            // An enabled collider lets the button receive clicks, and hiding the mask shows it as
            // available. The else branch does the reverse.
            transform.ExChild("accept_btn").ExComponet<BoxCollider2D>().enabled = true;
            transform.ExChild("accept_btn").ExChild("mask").ExSetActive(false);
        }
        else
        {
            transform.ExChild("accept_btn").ExComponet<BoxCollider2D>().enabled = false;
            transform.ExChild("accept_btn").ExChild("mask").ExSetActive(true);
        }
        OnCheckTask = null;
    }
    IEnumerator OnClick_refuse_btn()
    {
        MusicManager.Instance.PlaySECommon("click");
        if (OnClickRefuseOver != null)
        {
            OnClickRefuseOver();
            // Cleared after running so a later click cannot fire the same callback twice.
            OnClickRefuseOver = null;
        }
        // The popup closes even when no callback was set.
        Close();
        yield break;
    }
    IEnumerator OnClick_accept_btn()
    {
        MusicManager.Instance.PlaySECommon("click");
        if (OnClickAcceptOver != null)
        {
            OnClickAcceptOver();
            OnClickAcceptOver = null;
        }
        Close();
        yield break;
    }
    IEnumerator OnClick_close_btn()
    {        
        // Closes without running either callback.
        Close();
        yield break;
    }
}
