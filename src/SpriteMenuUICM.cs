/*
 * A collapsible menu panel. A static flag records whether the menu is expanded: Refresh snaps the
 * menu root's rotation and the animation root's scale to match that flag, while SetMenuOpen flips
 * it and tweens the same two transforms with DOTween. Refresh also updates the notice badges on
 * the buttons and locks the study button while the trainer level is below the study unlock level.
 * Open subscribes to SpriteCompoundModel.OnStudyLock and Close unsubscribes, so the level-up
 * notice only appears between those two calls. The OnClick_ coroutines handle button clicks, each
 * playing a sound and then opening a window, a scene or a message.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class SpriteMenuUICM : CommonUIBase
{
    [SerializeField] protected Transform m_menuRoot;
    [SerializeField] protected Transform m_animationRoot;

    /// <summary>
    /// Static, so the expanded state is shared by every instance and survives Close and Open;
    /// Refresh relies on it to restore the pose without animating.
    /// </summary>
    private static bool m_isMenuOpen = false;

    public bool isOpen
    {
        get { return m_isMenuOpen; }
        // Setting goes through SetMenuOpen, so a new value plays the tween and assigning the
        // current value does nothing.
        set { SetMenuOpen(value); }
    }

    public override void Init()
    {
        base.Init();

        string[] transNames = { };
        ParserNeedTrans(transNames);
    }

    public override void Open()
    {
        base.Open();

        // Paired with the removal in Close, so the level-up listener only runs while the window is
        // open.
        SpriteCompoundModel.OnStudyLock += OnStudyLockOver;

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        SpriteCompoundModel.OnStudyLock -= OnStudyLockOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        // Applies the end pose of the tweens instantly: 0 degrees and full scale when open, -90
        // degrees about Z and zero scale when closed.
        if (m_isMenuOpen)
        {
            m_menuRoot.localEulerAngles = Vector3.zero;
            m_animationRoot.localScale = Vector3.one;
        }
        else
        {
            m_menuRoot.localEulerAngles = new Vector3(0, 0, -90);
            m_animationRoot.localScale = Vector3.zero;
        }

        RefreshNotice();
        RefreshSpriteStudy();
    }
        

    void RefreshNotice()
    {
        bool bShow = false;

        // 精灵牌桌
        BetterTransform noticeFeed = GetNode("SpritePoker_btn");
        // The poker and collection badges are always hidden here; only the incubator badge depends
        // on game state.
        SetNoticeActive(noticeFeed.transform, false);

        // 孵化
        BetterTransform noticeIncubator = GetNode("Incubator_btn");
        bShow = false;
        // 如果有蛋，并且有空闲的孵化位
        // 或者有蛋已经孵化完成
        if ((SpriteModel.IsHaveEgg() && IncubatorModel.IsHaveEmptyIncu()) || IncubatorModel.IsEggSucc() != -1)
            bShow = true;
        SetNoticeActive(noticeIncubator.transform, bShow);

        // 收集水滴
        BetterTransform noticeCollection = GetNode("Collection_btn");
        SetNoticeActive(noticeCollection.transform, false);
    }

    void RefreshSpriteStudy()
    {
        // Resets the button to unlocked first and then locks it only when the condition holds, so
        // repeated calls always leave the lock icon and collider in agreement.
        m_menuRoot.ExChild("SpriteStudy_btn").ExChild("lock").gameObject.SetActive(false);
        m_menuRoot.ExChild("SpriteStudy_btn").ExComponet<BoxCollider2D>().enabled = true;
        // A trainer level of 0 never locks. For example, with an unlock level of 5, level 3 shows
        // the lock and disables the collider, while level 5 leaves it unlocked.
        if (SpriteCompoundModel.GetTrainerLv() < SpriteCompoundModel.GetStudyUnlockLv() && SpriteCompoundModel.GetTrainerLv() != 0)
        {
            m_menuRoot.ExChild("SpriteStudy_btn").ExChild("lock").gameObject.SetActive(true);
            m_menuRoot.ExChild("SpriteStudy_btn").ExComponet<BoxCollider2D>().enabled = false;
        }
    }

    void SetNoticeActive(Transform trans, bool active)
    {
        Transform noticeRoot = trans.ExChild("notice");
        // Buttons without a "notice" child are skipped silently.
        if (noticeRoot != null)
            noticeRoot.ExSetActive(active);
    }

    public void SetMenuOpen(bool bOpen)
    {
        // Only a real change updates the flag and starts a tween, so repeated calls with the same
        // value do not restart the animation.
        if (m_isMenuOpen != bOpen)
        {
            m_isMenuOpen = bOpen;

            if (m_isMenuOpen)
            {
                OpenMenuAnimation();
            }
            else
            {
                CloseMenuAnimation();
            }
        }
    }

    #region Listener
    void OnStudyLockOver(int Level)
    {
        SpriteLevelUpNoticeUI noticeUI = WindowManager.Instance.OpenWindow<SpriteLevelUpNoticeUI>();
        // The first refresh passes false; when the new level equals the configured research unlock
        // level, the second call shows the same texts with true.
        noticeUI.Refresh(LanguageModel.GetLabel(3000056, Level.ToString(), LanguageModel.GetLabel(SpriteCompoundModel.GetTrainerName())), LanguageModel.GetLabel(3000058, SpriteCompoundModel.GetTrainerCapacity().ToString()), false);

        if (Level == GameConfig.Common(1, 1).UnlockSpResearchLv)
            noticeUI.Refresh(LanguageModel.GetLabel(3000056, Level.ToString(), LanguageModel.GetLabel(SpriteCompoundModel.GetTrainerName())), LanguageModel.GetLabel(3000058, SpriteCompoundModel.GetTrainerCapacity().ToString()), true);

        // The trainer level has changed, so the study lock is evaluated again.
        RefreshSpriteStudy();
    }

    void OpenMenuAnimation()
    {
        // Rotation runs for 0.25 s and scale for 0.2 s, so the scale finishes first; both end at
        // the values Refresh uses for the open state.
        m_menuRoot.DORotate(Vector3.zero, 0.25f).SetEase(Ease.OutBack);
        m_animationRoot.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutCubic);
    }

    void CloseMenuAnimation()
    {
        m_menuRoot.DORotate(new Vector3(0, 0, -90), 0.25f).SetEase(Ease.OutBack);
        m_animationRoot.DOScale(Vector3.zero, 0.2f).SetEase(Ease.OutCubic);
    }
    #endregion

    #region callback
    /// <summary>
    /// 精灵喂养
    /// </summary>
    IEnumerator OnClick_SpriteFeed_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI") as XLuaPopUIBase;
        // The Lua side calls this when an item is picked: if the current scene is a
        // SpriteCompoundScene it enters feeding status with the item's gid, and the basket window
        // then closes either way.
        ui.ExcuteLuaAction("SetItemClickCallback", (System.Action<Transform, int, int>)((trans, index, gid) =>
        {
            SpriteCompoundScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as SpriteCompoundScene;
            if (scene != null)
                scene.EnterFeedingStatus(gid);

            ui.Close();
        }));

        yield return null;
    }

    /// <summary>
    /// 精灵研究
    /// </summary>
    IEnumerator OnClick_SpriteStudy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Debug.Log("Event : OnClick_SpriteStudy_btn");
        WindowManager.Instance.OpenWindowAsync(WindowDef.SpriteStudyUI);

        yield return null;
    }

    /// <summary>
    /// 能量存取
    /// </summary>
    IEnumerator OnClick_EnergyBox_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        WindowManager.Instance.OpenWindowAsync(WindowDef.SpriteEnegyBoxUI);
        yield return null;
    }

    /// <summary>
    /// 进入精灵家园
    /// </summary>
    IEnumerator OnClick_Collection_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        WindowManager.Instance.OpenWindowAsync(WindowDef.InsideRoomUI);
        yield return null;
    }

    /// <summary>
    /// 精灵牌桌位置
    /// </summary>
    IEnumerator OnClick_SpritePoker_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(386), null, null);
        yield return null;
    }

    /// <summary>
    /// 说明按钮
    /// </summary>
    IEnumerator OnClick_HelpInfo_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        WindowManager.Instance.OpenWindow(WindowDef.SpriteCombineHelpUI);
        yield return null;
    }

    /// <summary>
    /// 孵化位置
    /// </summary>
    IEnumerator OnClick_Incubator_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene, null);
        yield return null;
    }

    /// <summary>
    /// 菜单被点击
    /// </summary>
    IEnumerator OnClick_menu_root(Hashtable param)
    {
        // The menu toggles first, so the sound follows the new state: click when opening, the
        // close sound when collapsing.
        SetMenuOpen(!m_isMenuOpen);
        if (m_isMenuOpen)
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        else
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("close_pop_windows");

        RefreshSpriteStudy();
        yield return null;
    }

    /// <summary>
    /// 当研究锁定时的点击事件
    /// </summary>
    IEnumerator OnClick_lock_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // The message includes the configured research unlock level.
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(3000055, GameConfig.Common(1, 1).UnlockSpResearchLv.ToString()), null, null);
        yield return null;
    }
    #endregion
}
