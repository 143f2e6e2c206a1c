/*
 * Shows a daily sign-in pop-up with a strip of seven day slots, a gift label and a bottom tab that
 * holds the day's luck details. Open subscribes to SignModel's completion events, asks the server
 * for sign info and draws at once from PlayerData; each successful reply redraws everything
 * through Refresh. Close removes the same handlers, so Open and Close must run in pairs. Clicking
 * an item or the select button sends a sign request only in the ToSign state, and a successful
 * sign opens a reward window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SignUI : PopUIBase 
{
    UIScrollView m_scroll_view;
    UIGrid m_grid;

    /// <summary>
    /// Creates the day slots under the grid; set up in Init and used by RefreshScrollView.
    /// </summary>
    ObjInstantian m_obj;
    /// <summary>
    /// Holds the slot transforms that RefreshScrollView refills and walks on every redraw.
    /// </summary>
    List<Transform> m_itemList;

    public SignUI() 
    {
    }
    public override void Init()
    {
        base.Init();

        var needTrans = new[] {
            "tabgroup"
        };
        ParserNeedTrans(needTrans);

        // The grid is looked up inside the scroll view, so both children must exist in the prefab.
        m_scroll_view = transform.ExChild("scroll_view", true).ExComponet<UIScrollView>();
        m_grid = m_scroll_view.transform.ExChild("grid", true).ExComponet<UIGrid>();

        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform, null);

        m_itemList = new List<Transform>();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        SignModel.GetSignInfoOver += GetSignInfoOver;
        SignModel.SignOver += SignOver;

        SignModel.SendGetSignInfoReq();

        // Draws straight away from the PlayerData already held; the server reply redraws it again
        // through GetSignInfoOver.
        Refresh();
    }

    void GetSignInfoOver(bool bSuc, string errorMsg, SignData data)
    {
        if(bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    void SignOver(bool bSuc, string errorMsg, Item item)
    {
        if(bSuc)
        {
            // Redraws first, so the strip already shows the new signed day behind the reward
            // window.
            Refresh();

            if(item != null)
            {
                // A granted item goes to GainUI with its gid and count; with no item, SignSucUI
                // opens instead.
                GainUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<GainUI>();
                ui.Refresh(314, item.gid , item.count);
            }
            else
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SignSucUI>();
            }
        }
        else
        {
            MessageBoxHelper.HandleLog(errorMsg);
        }
    }

    public override void Close()
    {
        // The events are reached through the SignModel type, so they outlive this window; removing
        // the handlers pairs with Open and stops each reopen from adding another subscription.
        SignModel.GetSignInfoOver -= GetSignInfoOver;
        SignModel.SignOver -= SignOver;

        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        RefreshGiftLb();
        RefreshScrollView();
        RefreshBottom();
    }

    public void RefreshScrollView()
    {
        // Picks which seven consecutive days to show. Example: signCount 5 and not signed today
        // gives count 9, so indexes 2 to 8 (days 3 to 9) are shown and day 6 sits in the fourth
        // slot; signCount 0 gives 4, raised to 7, so days 1 to 7 show with today first.
        int count = Singleton<PlayerData>.Instance.signData.signCount;
        if (SignModel.IsSignedToday())
        {
            count += 3;
        }
        else
        {
            count += 4;
        }
        if(count < 7)
        {
            count = 7;
        }

        m_obj.Instantiate(7, ref m_itemList);

        for (int i = 0; i < m_itemList.Count; i++)
        {
            // Slot i shows zero-based day index count - 7 + i, so the last slot is always day
            // count.
            SetItemValue(m_itemList[i], (count - 7) + i);
        }

        m_grid.Reposition();
        m_scroll_view.ResetPosition();
    }

    void SetItemValue(Transform trans, int index)
    {
        int signCount = Singleton<PlayerData>.Instance.signData.signCount;

        int maxCount = GameConfig.SignDayProfit_Num(1);
        // Maps the day onto a 1-based cycle of config rows: with maxCount 7, day 7 gives 0 and
        // becomes 7, and day 8 wraps back to row 1.
        int itemIndex = (index + 1) % maxCount;
        itemIndex = (itemIndex == 0) ? (maxCount) : (itemIndex);

        int awardType = GameConfig.SignDayProfit(1, itemIndex).AwardType;
        // Only day 7 itself gets the special tab, not later multiples of seven; other days need
        // award type 2.
        if (awardType == 2 || index + 1 == 7)
        {
            trans.ExChild("select", true).ExSetTab(1);
            trans.ExChild("mess", true).ExChild("bg", true).ExSetTab(1);
        }
        else
        {
            trans.ExChild("select", true).ExSetTab(0);
            trans.ExChild("mess", true).ExChild("bg", true).ExSetTab(0);
        }

        trans.ExChild("mess", true).ExChild("lb_1", true).ExSetLocalLabelParam(new string[] { (index + 1).ToString() });

        int ticketCount = GameConfig.SignDayProfit(1, itemIndex).TicketCount;
        if (ticketCount > 0)
        {
            trans.ExChild("mess", true).ExChild("ticket", true).ExSetActive(true);
            trans.ExChild("mess", true).ExChild("ticket", true).ExChild("count", true).ExSetLocalLabelParam(new string[] { ticketCount.ToString() });
        }
        else
        {
            trans.ExChild("mess", true).ExChild("ticket", true).ExSetActive(false);
        }

        int moneyCount = GameConfig.SignDayProfit(1, itemIndex).MoneyCount;
        if (moneyCount > 0)
        {
            trans.ExChild("mess", true).ExChild("money", true).ExSetActive(true);
            trans.ExChild("mess", true).ExChild("money", true).ExChild("count", true).ExSetLocalLabelParam(new string[] { moneyCount.ToString() });
        }
        else
        {
            trans.ExChild("mess", true).ExChild("money", true).ExSetActive(false);
        }

        // Repositions the inner grid after the ticket and money rows are toggled so the visible
        // rows close up.
        trans.ExChild("mess", true).ExChild("grid", true).ExComponet<UIGrid>().Reposition();

        if (index + 1 <= signCount)
        {
            Transform signedTrans = trans.ExChild("signed", true);
            // The tween restarts only when the marker switches on, so later Refresh calls do not
            // replay it on days already shown as signed.
            if(!signedTrans.ExGetActive())
            {
                signedTrans.ExSetActive(true);
                signedTrans.ExPlayAllITweenRestart();
            }
        }
        else
        {
            trans.ExChild("signed", true).ExSetActive(false);
        }

        // Only the next unsigned day, and only while today is unsigned, is unmasked and has its
        // boxes enabled; every other slot is masked with boxes off.
        if (index + 1 == signCount + 1)
        {
            if (!SignModel.IsSignedToday())
            {
                trans.ExChild("mask", true).ExSetActive(false);
                trans.ExChild("select", true).ExBoxActive(true);
                trans.ExBoxActive(true);
            }
            else
            {
                trans.ExChild("mask", true).ExSetActive(true);
                trans.ExChild("select", true).ExBoxActive(false);
                trans.ExBoxActive(false);
            }
        }
        else
        {
            trans.ExChild("mask", true).ExSetActive(true);
            trans.ExChild("select", true).ExBoxActive(false);
            trans.ExBoxActive(false);
        }
    }

    public void RefreshGiftLb()
    {
        Transform giftLb = transform.ExChild("gift_lb", true);
        // The gift name is set even when the label is then hidden because the gift was already
        // taken.
        giftLb.ExSetLocalLabelParam(GoodsItem.Create(Singleton<PlayerData>.Instance.signData.signGiftGid, 1).nameLbid);

        if (Singleton<PlayerData>.Instance.signData.hasGainGift)
        {
            giftLb.ExSetActive(false);
        }
        else
        {
            giftLb.ExSetActive(true);
        }
    }

    public void RefreshBottom()
    {
        TabGroup tabGroup = transform.ExChild("bottom", true).ExChild("tab", true).ExComponet<TabGroup>();
        // The tab index is the SignState value itself; any other state leaves the tab as it was.
        if(SignModel.GetSignState() == SignState.ToSign)
        {
            tabGroup.SetTab((int)SignState.ToSign);
        }
        else if(SignModel.GetSignState() == SignState.Signed)
        {
            Transform item = tabGroup.SetTab((int)SignState.Signed);

            // The luck details are filled only when a luck sprite gid is set; otherwise the Signed
            // tab keeps its previous contents.
            if (Singleton<PlayerData>.Instance.signData.luckSpriteGid != 0)
            {
                item.ExChild("icon", true).ExSetIcon(SpriteHelper.GetSpriteLvIcon(Singleton<PlayerData>.Instance.signData.luckSpriteGid, 4));
                item.ExChild("luck_color", true).ExChild("lb", true).ExSetLocalLabel(Singleton<PlayerData>.Instance.signData.luckColor);
                item.ExChild("luck_num", true).ExChild("lb", true).ExSetLabel(Singleton<PlayerData>.Instance.signData.luckNum.ToString());
                item.ExChild("luck_constell", true).ExChild("lb", true).ExSetLocalLabel(Singleton<PlayerData>.Instance.signData.luckConstellation);
            }
        }
    }

    void SetItemValue_scroll_view(Transform trans, int index, object data)
    {
        trans.ExSetAllParam(index);

        Debug.Log(data.ToString());
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // The server request is sent only in the ToSign state; otherwise label 305 is shown and
        // nothing is sent.
        if (SignModel.GetSignState() == SignState.ToSign)
        {
            SignModel.SendSignReq();
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(305));
        }
        yield break;
    }

    IEnumerator OnClick_close_btn()
    {
        Close();  
        yield break;
    }

    IEnumerator OnClick_select()
    {
        // Same ToSign check as the item click, but no click sound is played.
        if(SignModel.GetSignState() == SignState.ToSign)
        {
            SignModel.SendSignReq();
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(305));
        }
        yield break;
    }
}
