/*
 * A popup that lays out reward items. Open reads param 0 as a list of goods and param 1 as an int
 * count. Item i fills slot "icon(i+1)", and slot "icon0" shows gid 2 with that count. Slot "icon4"
 * is then reworked: it is hidden when there are fewer than four items, or it shows the egg for the
 * fourth item. The gift button only plays a Spine animation, and tapping the background closes the
 * popup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CSProto;
using Spine.Unity;
using Spine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class ADSGiftsUI:PopUIBase
{
    #region Override Functions
    public override void Init()
    {
        base.Init();
        string[] strArray = {};
        ParserNeedTrans(strArray);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // Item i goes to slot icon(i+1), so item 0 fills icon1 and item 3 fills icon4; each slot
        // must exist as a child of this transform.
        List<Proto_GoodsItem> itemList = this.GetParam<List<Proto_GoodsItem>>(0, param);
        for (int i = 0; i < itemList.Count; i++)
        {
            int gid = itemList[i].Gid;
            ItemType itemType = ItemModel.GetTypeByGid(gid);
            // Sprite items show their egg icon; every other type uses its own gid as the icon.
            if (itemType == ItemType.Sprite)
            {
                transform.ExChild("icon" + (i + 1)).ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(gid));
            }
            else
            {
                transform.ExChild("icon" + (i + 1)).ExChild("icon").ExSetIconLimit(gid);
            }
            transform.ExChild("icon" + (i + 1)).ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = itemList[i].Count.ToString();
        }
        // Slot icon0 is not part of the list; it always shows gid 2 with the count passed as param
        // 1.
        transform.ExChild("icon0").ExChild("icon").ExSetIconLimit(2);
        int count = this.GetParam<int>(1, param);
        transform.ExChild("icon0").ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = count.ToString();
        // With three items, icon1 to icon3 are filled and icon4's icon and count are hidden. With
        // four or more, icon4's icon from the loop is replaced by the egg for item 3's gid, and
        // its "sp" child is hidden.
        if (itemList.Count < 4)
        {
            transform.ExChild("icon4").ExChild("countBG").ExSetActive(false);
            transform.ExChild("icon4").ExChild("icon").ExSetActive(false);
        }
        else
        {
            transform.ExChild("icon4").ExChild("icon").ExSetIconLimit(AdsModel.GetEggGidFromSpritrGid(itemList[3].Gid));
            transform.ExChild("icon4").ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = itemList[3].Count.ToString();
            transform.ExChild("icon4").ExChild("sp").ExSetActive(false);
        }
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

    #endregion

    #region Internal Functions

    #endregion

    IEnumerator OnClick_big_bg(Hashtable param)
    { 
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Close();
        Debug.Log("Event : OnClick_big_bg"); 

		yield break;
    }

    IEnumerator OnClick_gift_btn(Hashtable param)
    {
        // The clicked object arrives under the "transform" key; the popup stays open and only this
        // transform is animated.
        var trans = param["transform"] as Transform;

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        trans.ExPlaySpineAnim("animation_3");
        Debug.Log("Event : OnClick_big_bg");

        yield break;
    }
}
