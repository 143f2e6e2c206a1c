/*
 * Shows a popup of hammer choices, one child of hammer_root per hammer. Refresh sets each child's
 * icon and its count from IncubatorModel. Tapping an item passes its parsed index to
 * onSelectHammer and then closes the popup. Close clears the callback, so a caller must set it
 * again after each Open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HammerSelectUI : PopUIBase
{
    BetterTransform m_hammerRoot;
    public System.Action<int> onSelectHammer;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[]{"hammer_root"});
        m_hammerRoot = GetNode("hammer_root");
    }
    
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        onSelectHammer = null;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshHammerCount();
    }

    public void RefreshHammerCount()
    {
        // Child i stands for hammer i and shows icon 200 + i. For example, child 2 shows icon 202
        // and the count from GetHammerCount(2).
        for (int i = 0; i < m_hammerRoot.transform.childCount; i++)
        {
            var tran = m_hammerRoot.GetChildByIndex(i);
            tran.GetChild("hammer_icon").transform.ExSetIconLimit((200 + i));
            var count = IncubatorModel.GetHammerCount(i);
            tran.GetChild("count_root").transform.ExSetLabel(count.ToString());
            // A zero count shows the mask and turns off the BoxCollider2D, so that item cannot be
            // tapped.
            bool bMask = count == 0;
            tran.GetChild("mask_root").active = bMask;
            tran.GetComponet<BoxCollider2D>().enabled = !bMask;
        }
    }

    IEnumerator OnClick__p_hammer_item(Hashtable param)
    {
        // param0 must hold a whole number in text form, because int.Parse throws a FormatException
        // on anything else. The callback runs before Close, since Close sets it to null.
        var indexstr = param["param0"] as string;
        var index = int.Parse(indexstr);
        if (onSelectHammer != null)
        {
            onSelectHammer(index);
        }
        Close();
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

    public Transform GetMFHammerTran()
    {
        // This gets the third child (index 2) through the transform, not through m_hammerRoot.
        return transform.ExChild("hammer_root").GetChild(2);
    }
}
