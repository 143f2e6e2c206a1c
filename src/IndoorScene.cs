/*
 * Runs the indoor home scene. Init caches the friend node, the two tab groups and the touch tip.
 * Open subscribes to IndoorModel and MapTTModel completion events, requests indoor info and resets
 * both tab groups, and Close removes the same handlers. Refresh rebuilds the role under the tab
 * that matches its status, hides the put-food notice, places a visiting friend and re-enables the
 * action-tab colliders. OnClick_* coroutines take a Hashtable, act and yield nothing; several open
 * windows whose close or OK events lead on to further windows, requests or scene loads.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using DG.Tweening;

public class IndoorScene : SceneBase {
    /// <summary>
    /// RefreshRole builds the prefab path as this prefix, then the role status as a string, then
    /// ".prefab".
    /// </summary>
    const string RolePath = "Prefab/Role/Role";

    /// <summary>
    /// SetFoodNotice checks this for null, so the scene still works when the field is left
    /// unassigned.
    /// </summary>
    [SerializeField]
    Transform m_putFoodNotice;

    Transform m_friendNode;
    /// <summary>
    /// Holds the role instance last built by RefreshRole; RefreshFrd and OnClick_touch read its
    /// RoleBehavior from here.
    /// </summary>
    Transform m_roleTrans;
    TabGroup m_tg_role_action_tab = null;
    TabGroup m_tg_role_home_status = null;
    Transform touch_tip = null;
    //---------------------------------
    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] {
                        "friend_root",
        });
        m_friendNode = GetNode("friend_root").transform;
        m_tg_role_action_tab = transform.ExChild("role_action_tab").ExComponet<TabGroup>();
        m_tg_role_home_status = transform.ExChild("role_home_status").ExComponet<TabGroup>();
        touch_tip = transform.ExChild("touch_tip_ui");
    }

    public override void Open()
    {
        base.Open();
		// Each subscription here has a matching -= in Close; a handler added here without one
		// there stays attached after the scene closes.
		IndoorModel.OnGetTipCountOver += GetTipCountOver;
        IndoorModel.OnSpareChargeOver += GiveTipOver;
        IndoorModel.OnGetIndoorInfoOver += IndoorInfoOver;
        MapTTModel.OnStartMapTravel += OnStartMapTravel;
        MapTTModel.OnFinishMapTravel += OnFinishMapTravel;
        // The request is sent after the subscriptions so that its reply reaches IndoorInfoOver.
        IndoorModel.GetIndoorInfoReq();

        // Both groups start at tab 0; the Refresh below moves home status to tab 1 and the action
        // tab to the role's status when the role is at home.
        SetTab_role_action_tab(0);//角色当前行为
        SetTab_role_home_status(0);//角色长期行为
        Refresh();
    }

    public override void Close()
    {
        base.Close();
		IndoorModel.OnGetTipCountOver -= GetTipCountOver;
        IndoorModel.OnSpareChargeOver -= GiveTipOver;
        IndoorModel.OnGetIndoorInfoOver -= IndoorInfoOver;
        MapTTModel.OnStartMapTravel -= OnStartMapTravel;
        MapTTModel.OnFinishMapTravel -= OnFinishMapTravel;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshRole();
        RefreshPutFoodNotice();
        RefreshFrd();
        RefreshBoxColider();
    }

    void IndoorInfoOver(bool bSucc, string err, bool bCanGetOut)
    {
        if (bSucc)
        {
            // The notice is shown only when the role cannot get out; bCanGetOut true hides it.
            SetFoodNotice(!bCanGetOut);
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnFinishMapTravel(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshRole();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnStartMapTravel(bool bSucc, string err)
    {
        if (bSucc)
        {
            // Closing the tips window opens MapTTUI, while Refresh runs at once without waiting
            // for that close.
            var tipUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>();
            tipUI.SetTipsType(TipsType.MapTTOut);
            tipUI.onCloseEvent += () => {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTUI>();
            };

            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    public void RefreshRole()
    {
        var roleStatus = RoleModel.GetRoleStatus();
        // When the role is away, the method returns after setting tab 0 and leaves the action tab
        // and any existing role instance as they were.
        if (!RoleModel.IsInHome())
        {
            SetTab_role_home_status(0);//角色长期行为
            return;
        }
        
        SetTab_role_home_status(1);

        // The action tab index is the status value minus one, so a status of 1 selects tab 0, and
        // the new role is parented under that tab.
        int index = (int)roleStatus - 1;
        var parent = SetTab_role_action_tab(index);    //角色当前行为

        var path = RolePath + roleStatus + ".prefab";
        var prefab = ResourcesMgr.LoadAsset<GameObject>(path);
        if (prefab != null)
        {
            // The new instance is created and placed before the old one is destroyed; if the
            // prefab fails to load, the previous role stays in place.
            var role = Object.Instantiate(prefab);
            role.transform.parent = parent;
            role.transform.name = prefab.name;
            role.transform.localPosition = Vector3.zero;
            role.transform.localScale = Vector3.one;

            // Unity overloads == on objects, so this also skips a role object that has already
            // been destroyed.
            if (m_roleTrans != null && m_roleTrans.gameObject != null)
            {
                Destroy(m_roleTrans.gameObject);
            }
            m_roleTrans = role.transform;
        }
    }

    void RefreshBoxColider()
    {
        // Enables the BoxCollider2D on every child of the action tab group, whichever tab is
        // selected.
        for (int i = 0; i < m_tg_role_action_tab.transform.childCount; i++)
        {
            m_tg_role_action_tab.transform.GetChild(i).ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    public void RefreshFrd()
    {
        // A friend is shown only when one is visiting, the role is at home and the visit position
        // is Indoor0; in every other case the node is hidden.
        if (!FriendModel.IsVisitFriend() || !RoleModel.IsInHome())
        {
            m_friendNode.ExSetActive(false);
            return;
        }

        var pos = FriendModel.GetVisitFrdPos();
        if (pos != FriendPos.Indoor0)
        {
            m_friendNode.ExSetActive(false);
            return;
        }

        m_friendNode.gameObject.SetActive(true);
        var type = FriendModel.GetVisitFrdType();
        // The friend type value minus two picks the tab, so a type of value 2 selects tab 0, and
        // the friend sits under that tab's pos_0.
        var tab = m_friendNode.ExChild("friend_pos").ExSetTab((int)type - 2);
        var parent = tab.ExSetTab("pos_0");
        // An already loaded friend is reused, but its roleBeha is bound again because RefreshRole
        // may have replaced the role instance. Refresh calls RefreshRole first for this reason.
        if (parent.childCount > 0)
        {
            parent.GetChild(0).ExComponet<FriendControl>().roleBeha = m_roleTrans.ExComponet<RoleBehavior>();
            return;
        }

        var frdCtrl = FriendLoader.LoadFriend(parent, type, pos).transform.ExComponet<FriendControl>();
        frdCtrl.roleBeha = m_roleTrans.ExComponet<RoleBehavior>();
    }

    public void RefreshPutFoodNotice()
    {
        // Refresh always hides the notice, and only IndoorInfoOver can show it again.
        SetFoodNotice(false);
    }
    private void SetFoodNotice(bool active)
    {
        if (m_putFoodNotice != null)
        {
            m_putFoodNotice.gameObject.SetActive(active);
        }
    }

    //------------------------------------
    // flag NetCall
    public void LuggageBtn()
    {
        OpenLugageDesk(LuggageDeskTabType.Luggage);
    }

    // flag NetCall
    public void DeskBtn()
    {
        OpenLugageDesk(LuggageDeskTabType.Desk);
    }

    /// <summary>
    /// When the role is not at home, the Desk tab is forced and the tabs are locked, whatever type
    /// was asked for.
    /// </summary>
    public void OpenLugageDesk(LuggageDeskTabType type = LuggageDeskTabType.Luggage)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<LuggageDeskUI>(WindowDef.LuggageDeskUI, (ui) =>
        {
            if (!IndoorModel.IsInHome())
            {
                ui.SetTab(LuggageDeskTabType.Desk, false);
                ui.TabLock(true);
            }
            else
            {
                ui.SetTab(type, false);
            }

            ui.onCloseEvent += () =>
            {
                var currScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
                if (currScene != null)
                {
                    // DontRequireReceiver lets the current scene ignore the message if it has no
                    // RefreshPutFoodNotice method.
                    currScene.SendMessage("RefreshPutFoodNotice", SendMessageOptions.DontRequireReceiver);
                }
            };
        });
    }

    // flag NetCall
    public void ShopBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene);
    }

    public void RoleBtn()
    {
        int travelMoney = GameConfig.Common().TravelMoney;
        var mb = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
        var content = LanguageModel.GetLabel(184);
        // Label 184 is filled with the travel cost as its first argument and the role's name as
        // its second.
        content = string.Format(content, travelMoney, RoleModel.GetName());
        mb.Refresh(string.Empty, content, MessageBoxType.MB_OkCancle, true);
        mb.onOkEvent += () => BuyToTravelIm();

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IndoorScene/role_se");
    }

    public void BuyToTravelIm()
    {
        Debug.Log("buy to travel immi");
    }

    public void ToTravelIm()
    {
        // The scene changes only when the luggage has food; otherwise the method does nothing.
        if (Singleton<PlayerData>.Instance.luggage.HaveFood())
        {
            Debug.Log("to travel immi");
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        }
    }

    public void PutFoodNoticeBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        var mb = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        var text = string.Empty;
        // Label 88 takes the name once when the role has not run away from home; label 89 takes it
        // twice when it has.
        if (!IndoorModel.IsRunawayHome())
        {
            text = LanguageModel.GetLabel(88, RoleModel.GetName());
        }
        else
        {
            text = LanguageModel.GetLabel(89, RoleModel.GetName(), RoleModel.GetName());
        }
        mb.Refresh(string.Empty, text, MessageBoxType.MB_OkCancle, true);
        // Assigning with = replaces any OK handler already on this box instead of adding one.
        mb.onOkEvent = LuggageBtn;
    }

    IEnumerator OnClick_pack_btn(Hashtable param)
    {
        LuggageBtn();
        yield break;
    }

    IEnumerator OnClick_desk_btn(Hashtable param)
    {
        DeskBtn();
        yield break;
    }

    IEnumerator OnClick_outdoor_floor_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    // flag NetCall
    IEnumerator OnClick_inside_room_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.InsideRoomUI);
        yield break;
    }

    IEnumerator OnClick_role_eat_pos(Hashtable param)
    {
        // The param's "transform" entry is the tapped spot, and the tip moves to its world
        // position. The other *_pos handlers below do the same.
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_read_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_nap_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_write_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_backpack_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_paint_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_sleep_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_atheistic_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    IEnumerator OnClick_role_daze_pos(Hashtable param)
    {
        var transform = param["transform"] as Transform;
        ShowTouchTip(transform.position);
        yield break;
    }

    void ShowTouchTip(Vector3 pos)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IndoorScene/role_se");

        if (touch_tip.position != pos)
        {
            touch_tip.position = pos;
        }
        // The scale is reset and any running tween is killed so that a new tap restarts the
        // animation. The tip then grows over 0.25s with an OutBack overshoot of 4, and a second
        // tween shrinks it after a 2s delay.
        touch_tip.localScale = Vector3.zero;

        if (DOTween.IsTweening(touch_tip))
        {
            DOTween.Kill(touch_tip);
        }
        touch_tip.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack, 4f);
        touch_tip.DOScale(Vector3.zero, 0.25f).SetDelay(2f);
    }

    void HideTouchTip()
    {
        if (DOTween.IsTweening(touch_tip))
        {
            DOTween.Kill(touch_tip);
        }
        // Shrinks the tip from whatever scale it has at the moment of the call.
        touch_tip.DOScale(Vector3.zero, 0.25f);
    }

    IEnumerator OnClick_text_travel(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        var pkg = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PackageUI) as PackageUI;
        pkg.SetStyle(PackageStyle.CanSelect);
        pkg.SetTab(PackageTabType.Map, false, true);
        pkg.onClickEvent = (trans) =>
        {
            // The map item's transform name is parsed as the map id, and int.Parse throws if the
            // name is not numeric. The result of the request arrives through OnStartMapTravel.
            var mapId = int.Parse(trans.name);
            MapTTModel.StartMapTravelReq(mapId);
            pkg.Close();
        };

        HideTouchTip();
        yield break;
    }

    /// <summary>
    /// 设置角色当前行为
    /// </summary>
    /// <param name="index"></param>
    public Transform SetTab_role_action_tab(int index)
    {
        // If the index is already selected, the current tab transform is returned without calling
        // SetTab; RefreshRole uses the returned transform as the role's parent.
        if (m_tg_role_action_tab.curIndex == index)
            return m_tg_role_action_tab.curTabTransform;
        return m_tg_role_action_tab.SetTab(index);
    }
    /// <summary>
    /// 设置角色长期行为
    /// </summary>
    /// <param name="index"></param>
    public Transform SetTab_role_home_status(int index)
    {
        if (m_tg_role_home_status.curIndex == index)
            return m_tg_role_home_status.curTabTransform;
        return m_tg_role_home_status.SetTab(index);
    }

    private IEnumerator OnClick_touch(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        touch_tip.localScale = Vector3.zero;
        var roleBeha = m_roleTrans.ExComponet<RoleBehavior>();

        // A result of 0 from the TouchRewardPro table shows a mood expression from RandomIntClo(1,
        // 4); any other result makes the role say a random touch word.
        int touchValue = RandomUtil.RandomArrayThousand(GameConfig.Common().TouchRewardPro);
        if (touchValue == 0)
        {
            RoleMood mood = (RoleMood)RandomUtil.RandomIntClo(1, 4);
            roleBeha.ShowExp(mood);
        }
        else
        {
            int maxTouchWords = GameConfig.TouchWords_Num();
            int indexTouchWords = RandomUtil.RandomIntClo(1, maxTouchWords);
            // The word is looked up in TouchWords with a first key of 1 and a random index between
            // 1 and the word count.
            int touchWordId = GameConfig.TouchWords(1, indexTouchWords).WordLbID;
            roleBeha.SayWord(touchWordId);
        }

        HideTouchTip();
        yield break;
    }

    IEnumerator OnClick_tip(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The reply goes to GetTipCountOver, whose message box calls GiveTips on OK.
        IndoorModel.GetTipCountReq();
        HideTouchTip();
        yield break;
    }

    //---------------------

    //flag NetCall
    private void GiveTips()
    {
        // If the currency cannot cover the role's tip count, the method shows the not-enough-money
        // box and stops; otherwise the tip is given and a spare change request is sent, and its
        // reply reaches GiveTipOver.
        if(!CurrencyModel.CanBuy(RoleModel.GetTipCount()))
        {
			MessageBoxHelper.MBMoneyNotEnough();
            return;
        }

        IndoorModel.GiveRoleTip();
        IndoorModel.GetSpareChangerReq();
    }

    // flag NetCall
    IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    IEnumerator OnClick_m_put_food_notice_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        PutFoodNoticeBtn();
        yield break;
    }

    public void GiveTipOver(bool bSuc,string errorMsg, TipReward reward)
    {
        if (bSuc)
        {
            var rewardUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipRewardUI>();
            rewardUI.Refresh(reward);
            // For a Travel reward, closing the reward window loads OutdoorScene.
            if (reward.type == TipRewardType.Travel)
            {
                rewardUI.onCloseEvent += () => {
                    GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
                };
            }
        }
        else
        {
            Debug.Log("给小费失败！");
        }
    }
	public void GetTipCountOver(bool bSuc,string errorMsg)
	{
		var mb = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
		int countTip = RoleModel.GetTipCount();
		// The title is label 284 with the role's name, the body is label 285 with the tip count,
		// and the cancel button takes label 286.
		mb.Refresh(
			string.Format(LanguageModel.GetLabel(284),RoleModel.GetName()), 
			string.Format(LanguageModel.GetLabel(285), RoleModel.GetTipCount()), 
			MessageBoxType.MB_OkCancle, true);
		mb.RefreshCancelLb (286);
		mb.onOkEvent = GiveTips;
	}
}
