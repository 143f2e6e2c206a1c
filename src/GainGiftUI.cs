/*
 * Shows a reward popup with three sections: a seed count, a sprite with its count, and a grid of
 * specialty items. Open only runs the base refresh, so a caller fills the sections through the
 * three-argument Refresh, which passes each value to its own section refresher in turn. Each
 * section hides its icon and label when it has nothing to show, and every button closes the popup.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GainGiftUI : PopUIBase
{

    [SerializeField]
    private Transform m_seedRoot;
    [SerializeField]
    private Transform m_spriteRoot;
    [SerializeField]
    private Transform m_specialtyRoot;

    public override void Init()
    {
        base.Init();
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

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

        
    IEnumerator OnClick_ok_btn(Hashtable param)
    {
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
        Debug.Log("Event : OnClick_big_bg");
        Close();

        yield break;
    }

    public void RefreshSeed(int count)
    {
        // A count of zero or below hides both the seed icon and the number, so a 0 label never
        // appears.
        if (count <= 0)
        {
            m_seedRoot.ExChild("icon_root").ExChild("seed_icon").gameObject.SetActive(false);
            m_seedRoot.ExChild("icon_root").ExChild("count").gameObject.SetActive(false);
        }
        else
        {
            m_seedRoot.ExChild("icon_root").ExChild("seed_icon").gameObject.SetActive(true);
            m_seedRoot.ExChild("icon_root").ExChild("count").gameObject.SetActive(true);
            m_seedRoot.ExChild("icon_root").ExChild("count").ExSetLabel(count.ToString());
        }
    }

    public void RefreshSprite(SpriteItem item)
    {
        // A null item hides the sprite icon and its count; otherwise the icon comes from the
        // item's egg icon.
        if (item == null)
        {
            m_spriteRoot.ExChild("icon_root").ExChild("sprite_icon").gameObject.SetActive(false);
            m_spriteRoot.ExChild("icon_root").ExChild("count").ExSetActive(false);
        }
        else
        {
            m_spriteRoot.ExChild("icon_root").ExChild("sprite_icon").gameObject.SetActive(true);
            m_spriteRoot.ExChild("icon_root").ExChild("count").ExSetActive(true);
            m_spriteRoot.ExChild("icon_root").ExChild("sprite_icon").ExSetIcon(item.eggIcon);
            m_spriteRoot.ExChild("icon_root").ExChild("count").ExLabel().text = item.count.ToString();
        }
    }

    public void RefreshSpecialty(List<SpecialtyItem> spList)
    {
        Transform grid_root = m_specialtyRoot.ExChild("grid_root");
        // Every slot is hidden first, so items from an earlier call don't stay visible when the
        // new list is shorter or empty.
        for (int i = 0; i < grid_root.childCount; i++)
        {
            grid_root.GetChild(i).ExChild("icon").gameObject.SetActive(false);
            grid_root.GetChild(i).ExChild("lb").gameObject.SetActive(false);
        }

        if (spList == null || spList.Count == 0)
            return;

        // Fills the first min(list size, slot count) slots: with 5 slots and 3 items, slots 0 to 2
        // show and slots 3 to 4 stay hidden; with 7 items only the first 5 appear.
        for (int i = 0; i < spList.Count && i < grid_root.childCount; i++)
        {
            grid_root.GetChild(i).ExChild("icon").gameObject.SetActive(true);
            grid_root.GetChild(i).ExChild("lb").gameObject.SetActive(true);
            SetItemValue(grid_root.GetChild(i), spList[i]);
        }
    }

    public void SetItemValue(Transform tran, SpecialtyItem item)
    {
        // item must not be null, since its gid and count are read directly.
        tran.ExChild("icon").ExSetIcon(item.gid);
        tran.ExChild("lb").ExSetLabel(item.count.ToString());
    }

    public void Refresh(int seed, SpriteItem sprite, List<SpecialtyItem> spList)
    {
        RefreshSeed(seed);
        RefreshSprite(sprite);
        RefreshSpecialty(spList);
    }
}
