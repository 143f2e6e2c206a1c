/*
 * Shows a reward popup with a title carrying the player's name, a randomly picked line of words,
 * and one tab chosen by the reward's type. Open only runs the base refresh, so the reward content
 * appears once Refresh(TipReward) is called with a reward, and the close button handler shuts the
 * popup.
 */
using UnityEngine;
using UnityEngine.Sprites;
using System.Collections;
using System.Collections.Generic;

public class TipRewardUI : PopUIBase
{
    public override void Init()
    {
        base.Init();

        string[] needLPStr =
        {
        };
        ParserNeedTrans(needLPStr);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        Refresh();
    }


    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(TipReward tipreward)
    {
        RefreshTitle();
        RefreshWord();

        // Travel and Goods each get their own tab, and any other type falls through to the "none"
        // tab; only the Goods branch reads tipreward.goods.
        if (tipreward.type == TipRewardType.Travel)
        {
            RefreshTravel();
        }
        else if (tipreward.type == TipRewardType.Goods)
        {
            RefreshGoods(tipreward.goods);
        }
        else
        {
            RefreshNone();
        }
    }

    #region Refresh

    private void RefreshTitle()
    {
        Transform trans = transform.ExChild("title");
        trans.ExSetLocalLabelParam(new string[] { RoleModel.GetName() });
    }

    private void RefreshWord()
    {
        // The index is drawn starting at 1, with the entry count of word group 2 as the upper
        // bound, and the same group 2 is used to look the word up.
        int randomIndex = RandomUtil.RandomIntClo(1, GameConfig.TouchWords_Num(2));

        transform.ExChild("word").ExSetLocalLabel(
            GameConfig.TouchWords(2,randomIndex).WordLbID);
    }

    private void RefreshNone()
    {
        transform.ExChild("tab_group").ExComponet<TabGroup>().SetTab("none");
    }

    private void RefreshGoods(Item item)
    {
        var tab = transform.ExChild("tab_group").ExComponet<TabGroup>().SetTab("goods");
        tab.ExChild("icon").ExSetIconLimit(item.gid);

        // The label takes two parameters, the item's localised name and its count, and the count
        // is also written straight into the separate count label.
        tab.ExChild("lb").ExSetLocalLabelParam(new string[] { LanguageModel.GetLabel(item.nameLbid), item.count.ToString() });
        tab.ExChild("count").ExLabel().text = item.count.ToString();
    }

    private void RefreshTravel()
    {
        transform.ExChild("tab_group").ExComponet<TabGroup>().SetTab("travel");
    }

    #endregion

    #region OnClick

    IEnumerator OnClick_close_btn()
    {
        Close();

        yield break;
    }

    #endregion
}
