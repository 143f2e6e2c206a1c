/*
 * Shows a single small-item prize: Open takes a SmallItemPrizeParam as its first argument and
 * fills the title, icon and a name-and-count label from it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Carries the item type, an optional title and the amount into SmallItemPrizeUI.Open.
/// </summary>
public class SmallItemPrizeParam
{
    public SmallItemType type;
    public string title;
    public int count;
}

public class SmallItemPrizeUI : PopUIBase
{
    public SmallItemPrizeUI() : base()
    { 
    }

    public override void Init()
    {
        base.Init();

        var uitaboffvalues = new string[] {
        };
        ParserNeedTrans(uitaboffvalues);
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        SmallItemPrizeParam prizeParam = GetParam<SmallItemPrizeParam>(0, param);
        RefreshPrize(prizeParam);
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

    public void RefreshPrize(SmallItemPrizeParam param)
    {
        // The enum value, cast to int, is the icon index passed to ExSetIconLimit.
        int type = (int)param.type;
        // A null or empty title leaves the title label as it already is.
        if (!string.IsNullOrEmpty(param.title))
        {
            transform.ExChild("title_lb", true).ExSetLabel(param.title);
        }

        transform.ExChild("icon", true).ExSetIconLimit(type);

        // The item name is looked up by label id and formatted together with the count into one
        // label.
        var typeNameLbid = ItemModel.GetSmallItemNameLbid(param.type);
        var typeName = LanguageModel.GetLabel(typeNameLbid);
        transform.ExChild("lb", true).ExSetLocalLabelParam(new[] { typeName, param.count.ToString() });
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
