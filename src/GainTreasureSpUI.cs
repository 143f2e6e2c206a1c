/*
 * Shows a treasure icon and a grid of specialty items. Init caches both roots, and the caller
 * fills them through the two-argument Refresh.
 */
using System.Collections.Generic;
using UnityEngine;

public class GainTreasureSpUI : PopUIBase
{
    private Transform m_treasureRoot;
    private Transform m_spcailtyRoot;

    public override void Init()
    {
        base.Init();
        m_treasureRoot = this.transform.ExChild("treasure_root");
        m_spcailtyRoot = this.transform.ExChild("spcialty_root");
    }

    public override void UnInit()
    {
        base.UnInit();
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

    public void Refresh(TreasureItem treasure, List<SpecialtyItem> speaList)
    {
        if (!treasure.IsValid())
            m_treasureRoot.ExSetIconDefault();
        else
        {
            // A complete treasure is tinted white and an incomplete one black.
            m_treasureRoot.ExTexture().color = treasure.IsComplete() ? Color.white : Color.black;
            m_treasureRoot.ExSetIcon(treasure.gid);
        }

        var grid = m_spcailtyRoot.ExComponet<UIGrid>();
        var list = grid.GetChildList();
        // Walks every grid slot, not the list. With 4 slots and 2 items, slots 2 and 3 get the
        // invalid gid and an empty label. speaList must be non-null because its Count is read.
        for (int i = 0, imax = list.Count; i < imax; ++i)
        {
            var tag = grid.GetChild(i);
            if (i < speaList.Count)
            {
                tag.ExSetIcon(speaList[i].gid);
                tag.ExSetLabel(speaList[i].count.ToString());
            }
            else
            {
                tag.ExSetIcon(ItemModel.InvalidateGID);
                tag.ExSetLabel(string.Empty);
            }
        }
    }

}
