/*
 * Drives a collapsible in-game menu: a menu_root toggle rotates the menu root and scales an inner
 * animation root between an open and a closed pose, tweened with DOTween when toggled and snapped
 * instantly by Refresh or SetMenuOpenImi. The open flag is static, so every instance reads and
 * writes the same state. Notice dots on the buttons are recomputed by RefreshNotice, which runs on
 * a RefreshMenuNotice message, from Refresh and on every Update. Each OnClick_ coroutine toggles
 * the menu, opens a window or loads a scene, then ends at once with yield break.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using PP.Fun;

public class MenuUICM : CommonUIBase
{
    [SerializeField] protected Transform m_menuRoot;
    [SerializeField] protected Transform m_animationRoot;
    /// <summary>
    /// Static, so the open state outlives any one component and is shared by all instances; Refresh
    /// re-applies the matching pose from it whenever the UI reopens.
    /// </summary>
    private static bool m_isMenuOpen = false;
    /// <summary>
    /// Assigning goes through SetMenuOpen, so setting this tweens the menu instead of snapping it.
    /// </summary>
    public bool isOpen
    {
        get
        {
            return m_isMenuOpen;
        }
        set
        {
            SetMenuOpen(value);
        }
    }
    public override void Init()
    {   
        base.Init();
        // Paired with RemoveListen in UnInit using the same RefreshNotice method, so the listener
        // is dropped when the UI is torn down.
        MsgManager.AddListner(MsgDef.RefreshMenuNotice, RefreshNotice);
    }
    public override void Open()
    {
        base.Open();

        string[] lstListener =
        {
            "pack_btn",
            "friend_btn",
            "incubater_btn",
            "inside_room_btn",
            "plant_btn",
            "shop_btn",
            "lottery_btn",
            "menu_root",
        };
        // RefreshNotice and PackColletAnimation later fetch nodes through GetNode by these same
        // names.
        ParserNeedTrans(lstListener);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        MsgManager.RemoveListen(MsgDef.RefreshMenuNotice, RefreshNotice);
    }

    public override void Refresh()
    {
        base.Refresh();
        // Snaps to the pose for the current flag with no tween: open is rotation zero and scale
        // one, closed is Z rotated to -90 and scale zero, matching the tween targets.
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
    }

    protected override void Update()
    {
        base.Update();
        // Notice dots are recomputed every frame here, in addition to the message and Refresh
        // calls.
        RefreshNotice();
    }

    /// <summary>
    /// The default null lets Refresh and Update call this directly while it still fits the message
    /// listener signature.
    /// </summary>
    public void RefreshNotice(Hashtable param = null)
    {
        bool active = false;
        BetterTransform packNode = GetNode("pack_btn");
        // The pack, inside room, shop and lottery dots are set off unconditionally; only friend
        // and incubator dots depend on data.
        SetNoticeActive(packNode.transform, false);

        BetterTransform friendNode = GetNode("friend_btn");
        active = false;
        // Walks every friend type from ChaCha up to but not including Max. Each friend with
        // plotLevel 3 needs chapters 1, 2 and 3 in hasReadLevel; any one missing turns the dot on.
        for (int i =(int)FriendType.ChaCha; i < (int)FriendType.Max; ++i)
        {
            FriendItem item = PlayerData.Instance.friend.GetFriend((FriendType)i);
            int level = item.plotLevel;
            for (int f = 0; f < level; ++f)
            {
                if (!item.hasReadLevel.Contains(f + 1))
                {
                    active = true;
                }
            }
        }

        SetNoticeActive(friendNode.transform, active);


        BetterTransform incuNode = GetNode("incubater_btn");
        active = false;
        // On when an egg is held and an incubator is empty, or when IsEggSucc returns anything
        // other than -1; for example, no egg but IsEggSucc returning 0 still lights the dot.
        if ((SpriteModel.IsHaveEgg() && IncubatorModel.IsHaveEmptyIncu()) || 
            IncubatorModel.IsEggSucc() != -1)
        {
            active = true;
        }
        SetNoticeActive(incuNode.transform, active);

        BetterTransform roomNode = GetNode("inside_room_btn");
        SetNoticeActive(roomNode.transform, false);

        BetterTransform shopNode = GetNode("shop_btn");
        SetNoticeActive(shopNode.transform, false);

        BetterTransform lotteryNode = GetNode("lottery_btn");
        SetNoticeActive(lotteryNode.transform, false);
    }

    private void SetNoticeActive(Transform trans, bool active)
    {
        // Buttons without a "notice" child are left untouched.
        Transform notice = trans.ExChild("notice");
        if (notice != null)
        {
            notice.ExSetActive(active);
        }
    }

    public void SetMenuOpen(bool bOpen)
    {
        // Tweens only on a real change, so setting the same value twice starts no second
        // animation.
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

    /// <summary>
    /// Sets the flag and pose instantly without tweening, even when the value is unchanged.
    /// </summary>
    public void SetMenuOpenImi(bool bOpen)
    {
        m_isMenuOpen = bOpen;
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
    }

    public Transform GetPackNode()
    {
        return transform.ExChild("pack_btn");
    }

    public Transform GetPlantNode()
    {
        return transform.ExChild("plant_btn");
    }

    public Transform GetFriendNode()
    {
        return transform.ExChild("friend_btn");
    }

    public void PackColletAnimation()
    {
        Transform node = GetNode("menu_root").transform;
        // When open, the jelly effect plays on the pack button; when closed, it plays on the
        // menu_root toggle instead.
        if (isOpen)
        {
            node = GetPackNode();
        }

        FunAnimation.FunJelly(node);
    }

    private void OpenMenuAnimation()
    {
        // Rotation takes 0.25 s with an overshooting OutBack ease while scaling takes 0.2 s with
        // OutCubic, so the scale settles first.
        m_menuRoot.DORotate(Vector3.zero, 0.25f).SetEase(Ease.OutBack);
        m_animationRoot.DOScale(Vector3.one, 0.2f).SetEase(Ease.OutCubic);
    }

    private void CloseMenuAnimation()
    {
        m_menuRoot.DORotate(new Vector3(0, 0, -90), 0.25f).SetEase(Ease.OutBack);
        m_animationRoot.DOScale(Vector3.zero, 0.2f).SetEase(Ease.OutCubic);
    }

    IEnumerator OnClick_menu_root(Hashtable param)
    {
        // The flag is read after toggling, so the click sound plays on opening and the close sound
        // on closing.
        SetMenuOpen(!m_isMenuOpen);
        if (m_isMenuOpen)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        }
        else
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("close_pop_windows");
        }
        yield break;
    }

    IEnumerator OnClick_help_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.HelpUI);
        yield break;
    }
     
    IEnumerator OnClick_pack_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PackageUI>(WindowDef.PackageUI,
          (ui) =>
          {
              ui.LockTab(false);
          });
        yield break;
    }
     
    IEnumerator OnClick_friend_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.FriendPlotUI);
        yield break;

    }
     
    IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    IEnumerator OnClick_inside_room_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.InsideRoomUI);
        yield break;
    }
     
    IEnumerator OnClick_fetter_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FetterScene);
        yield break;
    }

    IEnumerator OnClick_plant_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        // With no OutdoorScene returned, the scene is loaded first and planting starts in the load
        // callback; otherwise planting starts at once.
        if (null == scene)
        {
            GlobalMonoSingleton<SceneManager>.Instance.
                LoadScene(SceneType.OutdoorScene, ()=> {
                    // The scene is fetched again inside the callback because the earlier lookup
                    // returned null before loading.
                    scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
                    scene.EnterPlant();
                });
        }
        else
        {
            scene.EnterPlant();
        }
        yield break;
    }

    IEnumerator OnClick_shop_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene);
        yield break;
    }

    IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LotteryScene);
        yield break;
    }

    IEnumerator OnClick_achieve_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.AchieveScene);
        yield break;
    }
}
