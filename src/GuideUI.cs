/*
 * Shows the tutorial overlays as a popup. Each overlay is a TabGroup found by child name in Init.
 * Open moves every group back to its first tab, and the SetTab_ helpers skip the switch when that
 * tab is already showing. Taps on the background or the select button play a click sound and tell
 * GuideManager to go to the next step. Other code can pick a root tab by name through SetRootTab.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GuideUI : PopUIBase
{
    TabGroup m_tg_guide_lottery;
    TabGroup m_tg_guide_to_travel;
    TabGroup m_tg_guide_have_flower;
    TabGroup m_tg_guide_plant;
    TabGroup m_tg_guide_sprite_egg;
    TabGroup m_tg_guide_shop;
    TabGroup m_tg_guide_root;
    TabGroup m_tg_lottery_root;
    bool bClick = true;

    public override void Init()
    {
        base.Init();

        // Each group is found by child name, so these strings must match the hierarchy. Init must
        // run before Open, because the SetTab_ helpers read these fields.
        m_tg_guide_lottery = transform.ExChild("guide_lottery").ExComponet<TabGroup>();
        m_tg_guide_to_travel = transform.ExChild("guide_to_travel").ExComponet<TabGroup>();
        m_tg_guide_have_flower = transform.ExChild("guide_have_flower").ExComponet<TabGroup>();
        m_tg_guide_plant = transform.ExChild("guide_plant").ExComponet<TabGroup>();
        m_tg_guide_sprite_egg = transform.ExChild("guide_sprite_egg").ExComponet<TabGroup>();
        m_tg_guide_shop = transform.ExChild("guide_shop").ExComponet<TabGroup>();
        m_tg_guide_root = transform.ExChild("guide_root").ExComponet<TabGroup>();
        m_tg_lottery_root = transform.ExChild("guide_lottery").ExComponet<TabGroup>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        // Setting index 0 on every group makes the popup open on each group's first tab instead of
        // the tab shown last time.
        SetTab_guide_lottery(0);
        SetTab_guide_to_travel(0);
        SetTab_guide_have_flower(0);
        SetTab_guide_plant(0);
        SetTab_guide_sprite_egg(0);
        SetTab_guide_shop(0);
        SetTab_guide_root(0);
        SetTab_guide_lottery(0);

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

    /// <summary>
    /// This picks a tab by name, not by index, and it calls SetTab even when that tab is already
    /// current.
    /// </summary>
    public Transform SetRootTab(string name)
    {
        return m_tg_guide_root.SetTab(name);
    }

    /// <summary>
    /// These handlers are coroutines that end at once. All three do the same work: play the click
    /// sound and go to the next guide step.
    /// </summary>
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Debug.Log("Event : OnClick_big_bg");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<GuideManager>.Instance.NextStep();
        yield break;
    }

    IEnumerator OnPress_select_btn(Hashtable param)
    {
        Debug.Log("Event : OnPress_select_btn");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<GuideManager>.Instance.NextStep();
        yield break;
    }

    IEnumerator OnClick_select_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_select_btn");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<GuideManager>.Instance.NextStep();
        yield break;
    }

    /// <summary>
    /// When index is already current, this returns the current tab's transform without calling
    /// SetTab. For example, the second SetTab_guide_lottery(0) in Open just returns
    /// curTabTransform. The other SetTab_ helpers follow the same pattern.
    /// </summary>
    public Transform SetTab_guide_lottery(int index)
    {
        if (m_tg_guide_lottery.curIndex == index)
        {
            return m_tg_guide_lottery.curTabTransform;
        }
        return m_tg_guide_lottery.SetTab(index);
    }

    public Transform SetTab_guide_to_travel(int index)
    {
        if (m_tg_guide_to_travel.curIndex == index)
        {
            return m_tg_guide_to_travel.curTabTransform;
        }
        return m_tg_guide_to_travel.SetTab(index);
    }
    
    public Transform SetTab_guide_have_flower(int index)
    {
        if (m_tg_guide_have_flower.curIndex == index)
        {
            return m_tg_guide_have_flower.curTabTransform;
        }
        return m_tg_guide_have_flower.SetTab(index);
    }

    public Transform SetTab_guide_plant(int index)
    {
        if (m_tg_guide_plant.curIndex == index)
        {
            return m_tg_guide_plant.curTabTransform;
        }
        return m_tg_guide_plant.SetTab(index);
    }

    public Transform SetTab_guide_sprite_egg(int index)
    {
        if (m_tg_guide_sprite_egg.curIndex == index)
        {
            return m_tg_guide_sprite_egg.curTabTransform;
        }
        return m_tg_guide_sprite_egg.SetTab(index);
    }
    
    public Transform SetTab_guide_shop(int index)
    {
        if (m_tg_guide_shop.curIndex == index)
        {
            return m_tg_guide_shop.curTabTransform;
        }
        return m_tg_guide_shop.SetTab(index);
    }

    public Transform SetTab_guide_root(int index)
    {
        if (m_tg_guide_root.curIndex == index)
        {
            return m_tg_guide_root.curTabTransform;
        }
        return m_tg_guide_root.SetTab(index);
    }
}
