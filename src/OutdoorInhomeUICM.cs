/*
 * Panel that switches between the outdoor, indoor and sprite-compound scenes and slides its
 * content sideways when expanded or collapsed. Init looks up the three TabGroups and the
 * "animation" child, so it must run before Open, Refresh or any tab setter. Refresh picks tabs
 * from the current scene type and snaps the slide position to the stored open state, while the
 * open and close buttons tween that position with DOTween. The open state is static, so every
 * instance shares it and it outlasts closing the panel.
 */
using System.Collections;
using DG.Tweening;
using PP;
using UnityEngine;

public class OutdoorInhomeUICM : CommonUIBase
{
    /// <summary>
    /// Static, so a reopened or new panel restores the last expand state through RefreshOpenClose.
    /// </summary>
    static bool m_isOpen = false;
    public float moveOffset;
    Transform m_animation;

    TabGroup m_tg_open_close_tab;
    TabGroup m_tg_out_in_tab_root;
    TabGroup m_tg_out_sp_tab_root;
    public override void Init()
    {
        base.Init();
        string[] arrayComponent = {
        };
        ParserNeedTrans(arrayComponent);
        m_tg_open_close_tab = transform.ExChild("open_close_tab", true).ExComponet<TabGroup>();
        m_tg_out_in_tab_root = transform.ExChild("out_in_tab_root", true).ExComponet<TabGroup>();
        m_tg_out_sp_tab_root = transform.ExChild("out_sp_tab_root", true).ExComponet<TabGroup>();
        m_animation = transform.ExChild("animation", true);
    }

    public override void Open()
    {
        base.Open();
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
        // Puts the panel itself at (0, 100, 0) on every refresh, separately from the slide offset
        // applied to the animation child.
        transform.localPosition = new Vector3(0, 100, 0);
        RefreshTab();
        RefreshOpenClose();
    }
    public void RefreshTab()
    {
        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
        // The indoor scene selects tab 1 of the out/in group and hides the sprite-compound group.
        // The compound scene does the mirror image, and any other scene selects tab 0 in both
        // groups.
        if(scene is IndoorScene)
        {
            SetTab_out_in_tab_root(1);
            m_tg_out_sp_tab_root.transform.ExSetActive(false);
        }
        else if(scene is SpriteCompoundScene)
        {
            SetTab_out_sp_tab_root(1);
            m_tg_out_in_tab_root.transform.ExSetActive(false);
        }
        else
        {
            SetTab_out_in_tab_root(0);
            SetTab_out_sp_tab_root(0);
        }
    }
    public void SetOpenClose(bool open)
    {
        // Skipping an unchanged state avoids restarting the 0.2 second tween and setting the tab
        // again on repeated clicks.
        if (m_isOpen != open)
        {
            m_isOpen = open;
            if (m_isOpen)
            {
                m_animation.DOLocalMoveX(-moveOffset, 0.2f);
                SetTab_open_close_tab(1);
            }
            else
            {
                m_animation.DOLocalMoveX(0, 0.2f);
                SetTab_open_close_tab(0);
            }
        }
    }

    public void RefreshOpenClose()
    {
        if (m_isOpen)
        {
            // Snaps without tweening, so a freshly opened panel shows the saved state at once.
            m_animation.localPosition = new Vector3(-moveOffset, 0);
            SetTab_open_close_tab(1);
        }
        else
        {
            m_animation.localPosition = Vector3.zero;
            SetTab_open_close_tab(0);
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetOpenClose(false);
        yield break;
    }

    IEnumerator OnClick_open_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetOpenClose(true);
        yield break;
    }

    #region tab setter
    public Transform SetTab_open_close_tab(int index) { return m_tg_open_close_tab.SetTab(index); }
    public Transform SetTab_out_in_tab_root(int index) { return m_tg_out_in_tab_root.SetTab(index); }
    public Transform SetTab_out_sp_tab_root(int index) { return m_tg_out_sp_tab_root.SetTab(index); }
    #endregion

    #region Button Event Handler


    /// <summary>
    /// Unlike the open and close buttons, the scene buttons play no click sound.
    /// </summary>
    IEnumerator OnClick_outdoor_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    IEnumerator OnClick_inhome_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
        yield break;
    }
    IEnumerator OnClick_sp_compound_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene);
        yield break;
    }
    #endregion
}
