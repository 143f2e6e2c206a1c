/*
 * Runs an incubator screen where the player taps or hammers an egg until it hatches into a sprite.
 * Init caches widgets, builds object pools for damage numbers, barrage text, hammer damage and
 * click effects, and wires a three-page drag panel. Open subscribes to IncubatorModel response
 * events and Close removes them. Each refresh or page change requests that incubator's info, and
 * the response handler seeds the countdown that Update drains each frame. Clicks update the model
 * locally and add to damage and hit totals, which SubmitEggTotalDamage sends in batches; a valid
 * sprite gid from the model starts the explode-and-gain animation chain.
 */
using DG.Tweening;
using PP.Fun;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class IncubatorScene : SceneBase
{
    /// <summary>
    /// Static, so the return target outlives a single scene instance; Open overwrites it with the
    /// previous scene unless that scene was SpriteScene, so coming back from the sprite view keeps
    /// the earlier target.
    /// </summary>
    static SceneType m_closeToScene;

    /// <summary>
    /// Kept equal to the drag panel's current page by Refresh and OnPageChange, and used as the key
    /// for most IncubatorModel calls below.
    /// </summary>
    int m_incubatorIndex; //孵化器序号

	Transform m_lvLb;
	Transform m_eggTimeCount;
	BetterTransform m_eggTimeprogress;
	BetterTransform m_clickComboRoot;
	BetterTransform m_eggDamageRoot;
	/// <summary>
	/// Each pool Get below is paired with a Free in the completion callback of the item's tween or
	/// frame animation.
	/// </summary>
	TransObjPool m_eggDamagePool;
	BetterTransform m_eggBarrageRoot;

	TransObjPool m_eggBarragePool;
	BetterTransform m_hammerRoot;
	TransObjPool m_hammerDamagePool;
	BetterTransform m_downRoot;
	BetterTransform m_titleRoot;
	BetterTransform m_clickEggEffRoot;
	TransObjPool m_clickEggEffPool;    //点击蛋特效池
	BetterTransform m_sheildingBox;
	/// <summary>
	/// -1 means no hammer is selected; ExitHammerMode resets to it, and ShowHideHammerView reads it
	/// as a tab index only when showing.
	/// </summary>
	int m_hammerIndex = -1; //使用的锤子种类

	TabGroup m_tg_mode_tab_root;
	TabGroup m_tg_incubator_lv_root;
	Transform m_eggRoot;
	Transform m_lockEggRoot;
	Transform m_eggBtn;
	Transform m_dialogRoot;
	Transform m_hammerHit;
	DragMovePagePanelDync m_dmpd_incubator_drag_panel_dync;

	/// <summary>
	/// Local millisecond timestamp of the last throttled submit from ClickEgg; it starts at 0, so
	/// the first accepted click submits at once.
	/// </summary>
	long m_lastSendDamageTime;
	/// <summary>
	/// Converted with TimeUtil.Seconds2Ms, so the default 2 means at most one throttled submit per
	/// 2000 ms from ClickEgg.
	/// </summary>
	public int RequestInterval = 2; //上次请求砸蛋伤害请求时间秒

	#region Logic Value

	/// <summary>
	/// Counts down in Update and wraps by adding m_maxRemainTime, so it stays between 0 and one
	/// tick length.
	/// </summary>
	float m_remainTime; //孵化器剩余时间
	/// <summary>
	/// Tick length in seconds, set in CheckEggData from GetTimeRate divided by 1000; keeps its old
	/// value while the incubator is locked.
	/// </summary>
	float m_maxRemainTime; //孵化器最大时长
	/// <summary>
	/// Totals since the last submit, cleared only by SubmitEggTotalDamage after sending; ClickEgg
	/// subtracts each click's damage, so this holds zero or a negative sum.
	/// </summary>
	int m_totalDamage = 0;
	int m_totalHitCount = 0;


	/// <summary>
	/// False while the explode frame animation plays; RefreshDownRoot keeps the level-up button
	/// disabled during that time.
	/// </summary>
	bool EggBlaseBool = true;
	/// <summary>
	/// Milliseconds; ClickEgg ignores a click closer than this to the previous accepted one, which
	/// also makes 50 the smallest interval ComputeEggMode can see.
	/// </summary>
	public const int ProtectedClickEggTime = 50; //点蛋最短间隔
	long m_lastClickEggTimestamp = 0;
	/// <summary>
	/// Cleared on Open and set by the first successful info response; until then Update does not
	/// count down and ClickEgg shows no damage numbers, so the timer fields are only used once
	/// filled.
	/// </summary>
	bool spriteSceneData = false;

	/// <summary>
	/// Incremented per accepted click in ComboContinueCoroutine and zeroed by ResetCombo.
	/// </summary>
	int m_comboCount = 0;

	#endregion

	public IncubatorScene() : base()
    {
    }

    /// <summary>
    /// Registers the widget keys, then caches nodes and builds each pool from the item_root
    /// template under its root; the drag panel callbacks are attached last so page events reach
    /// this scene.
    /// </summary>
    public override void Init()
    {
        base.Init();

        string[] widgetKeys =
        {
			"egg_explode_black_root",
			"lv_lb",
			"egg_count_root",
			"title_root",
			"time_reduce_progress_root",
			"click_combo_root",
			"up_root",
			"down_root",
			"egg_damage_root",
			"barrage_root",
			"hammer_root",
			"click_egg_eff_root",
			"shielding_box",
		};

        ParserNeedTrans(widgetKeys);

		m_lvLb = (Transform)GetNode("lv_lb");
		m_eggTimeCount = (Transform)GetNode("egg_count_root");
		m_eggTimeprogress = GetNode("time_reduce_progress_root");
		// Starts empty until an info response sets the real fraction through RefreshEggProgress.
		m_eggTimeprogress.progressValue = 0;

		m_clickComboRoot = GetNode("click_combo_root");

		m_downRoot = GetNode("down_root");
		m_titleRoot = GetNode("title_root");

		m_eggDamageRoot = GetNode("egg_damage_root");
		m_eggDamagePool = new TransObjPool();
		m_eggDamagePool.Init((Transform)m_eggDamageRoot.GetChild("item_root"));

		m_eggBarrageRoot = GetNode("barrage_root");
		m_eggBarragePool = new TransObjPool();
		m_eggBarragePool.Init((Transform)m_eggBarrageRoot.GetChild("item_root"));

		m_hammerRoot = GetNode("hammer_root");
		m_hammerDamagePool = new TransObjPool();
		m_hammerDamagePool.Init((Transform)m_hammerRoot.GetChild("hammer_egg_damage_root").GetChild("item_root"));

		m_clickEggEffRoot = GetNode("click_egg_eff_root");
		m_clickEggEffPool = new TransObjPool();
		m_clickEggEffPool.Init((Transform)m_clickEggEffRoot.GetChild("item_root"));

		m_sheildingBox = GetNode("shielding_box");

		m_dmpd_incubator_drag_panel_dync = this.transform.ExChild("incubator_drag_panel_dync", true).ExComponet<DragMovePagePanelDync>();
        m_dmpd_incubator_drag_panel_dync.Init();
        m_dmpd_incubator_drag_panel_dync.onPageChangeEvent = this.OnPageChange_incubator_drag_panel_dync;
        m_dmpd_incubator_drag_panel_dync.onPrePageChangeEvent = this.OnPrePageChange_incubator_drag_panel_dync;
        m_dmpd_incubator_drag_panel_dync.onSetItemValueCallback = this.SetItemValueDync_incubator_drag_panel_dync;
    }

	/// <summary>
	/// Subscribes the same eight handlers that Close removes, so each Open/Close pair leaves the
	/// model events as they were.
	/// </summary>
	public override void Open()
	{
        base.Open();

		IncubatorModel.OnGetIncubatorInfo += GetIncubatorInfo;
		IncubatorModel.OnUnLockIncubator += UnLockIncubator;
		IncubatorModel.OnUpgradIncubator += UpgradIncubator;
		IncubatorModel.OnSetIncubatorSprite += SetIncubatorSprite;
		IncubatorModel.OnHitEgg += HitEgg;
		IncubatorModel.OnBreakIncubator += BreakIncubator;
		IncubatorModel.OnUseHammerToEgg += UseHammerToEgg;
		IncubatorModel.OnGetGoodsCount += GetGoodsCount;

		// Records where the close button returns to before anything else runs.
		var lastScene = GlobalMonoSingleton<SceneManager>.Instance.GetLastSceneType();
        if (lastScene != SceneType.SpriteScene)
        {
            m_closeToScene = lastScene;
        }
		// Resets the data gate before Refresh sends a new info request, so Update and damage
		// display wait for the fresh response.
		spriteSceneData = false;
		Refresh();
	}

	public override void Close()
	{
        base.Close();

        IncubatorModel.OnGetIncubatorInfo -= GetIncubatorInfo;
		IncubatorModel.OnUnLockIncubator -= UnLockIncubator;
		IncubatorModel.OnUpgradIncubator -= UpgradIncubator;
		IncubatorModel.OnSetIncubatorSprite -= SetIncubatorSprite;
		IncubatorModel.OnHitEgg -= HitEgg;
		IncubatorModel.OnBreakIncubator -= BreakIncubator;
		IncubatorModel.OnUseHammerToEgg -= UseHammerToEgg;
		IncubatorModel.OnGetGoodsCount -= GetGoodsCount;
	}

	public override void UnInit()
	{
        base.UnInit();
	}

	/// <summary>
	/// Order matters: the drag panel is refreshed first because ConcealEgg and the curPage read
	/// both depend on its current page, and RefreshPage then sends the request whose response fills
	/// the page.
	/// </summary>
	public override void Refresh()
    {
        base.Refresh();
		m_clickComboRoot.active = false;
		m_eggDamageRoot.GetChild("item").active = false;
		transform.ExChild("black_animation", true).ExSetActive(false);
		// Hidden and made transparent; ClickEggEff shows it again only for critType 5.
		transform.ExChild("black_animation", true).ExComponet<UIWidget>().alpha = 0;

		m_sheildingBox.active = false;

		Refresh_incubator_drag_panel_dync();
		ConcealEgg();

		RefreshHammer();
		m_incubatorIndex = m_dmpd_incubator_drag_panel_dync.curPage;
		RefreshPage(m_incubatorIndex);
		// immediate is true so the hammer panel snaps to its hidden position instead of animating
		// on entry.
		ShowHideHammerView(false, true);
	}

	public override void ActiveBackground(bool active)
	{
		// On becoming active again, pending totals are flushed first and then the page info is
		// requested anew.
		base.ActiveBackground(active);
		if (active)
		{
			SubmitEggTotalDamage(m_incubatorIndex);
			RefreshPage(m_incubatorIndex);
		}
	}

	/// <summary>
	/// Only sends the request; the result arrives through GetIncubatorInfo while the scene is open.
	/// </summary>
	public void RefreshPage(int page)
	{
		IncubatorModel.GetIncubatorInfoReq(page);
	}

	/// <summary>
	/// Copies the page transforms into a list first, then destroys each one, so the loop does not
	/// enumerate the hierarchy it is changing.
	/// </summary>
	void DeleteEggItem()
	{
		List<Transform> children = new List<Transform>();
		var panel_page_root = m_dmpd_incubator_drag_panel_dync.transform.ExChild("panel_page_root", true);
		foreach (Transform child in panel_page_root)
		{
			children.Add(child);
		}

		for (int idx = 0; idx < children.Count; idx++)
		{
			UnityEngine.Object.Destroy(children[idx].gameObject);
		}
	}

	/// <summary>
	/// CheckEggData runs first so m_maxRemainTime is current before it scales the remaining time;
	/// for example, if TakeTheDecima returns 0.25 and a tick is 8 s, 2 s remain. Page widgets are
	/// rebound before CheckGainSp, which may start the explosion on them. A failed response changes
	/// nothing.
	/// </summary>
	public void GetIncubatorInfo(bool bSucc, string err, float ClickCount)
	{
		if (bSucc)
		{
			CheckEggData();
			m_remainTime = IncubatorModel.TakeTheDecima(ClickCount) * m_maxRemainTime;
			RefreshEggProgress();
			RefreshNowComponet();
			CheckGainSp();

			ResetCombo();
			spriteSceneData = true;
		}
	}

	/// <summary>
	/// Success re-requests page info so the unlocked page redraws; failure shows the
	/// not-enough-money box.
	/// </summary>
	public void UnLockIncubator(bool bSucc, string err)
	{
		if (bSucc)
		{
			RefreshPage(m_incubatorIndex);
		}
		else
		{
			UnlockIncuFailed();
		}
	}

	public void UpgradIncubator(bool bSucc, string err)
	{
		if (bSucc)
		{
			IncuLvUpSucc();
		}
		else
		{
			Debug.Log("升级孵化器返回失败！" + err);
		}
	}

	public void SetIncubatorSprite(bool bSucc, string err)
	{
		if (bSucc)
		{
			RefreshPage(m_incubatorIndex);
		}
		else
		{
			Debug.Log("放蛋失败" + err);
		}
	}

	/// <summary>
	/// Success needs no handling here; failure is only logged and the totals already cleared by
	/// SubmitEggTotalDamage are not restored.
	/// </summary>
	public void HitEgg(bool bSucc, string err)
	{
		if (bSucc)
		{
		}
		else
		{
			Debug.Log("点蛋发送伤害失败！需要进行处理" + err);
		}
	}

	/// <summary>
	/// Both branches leave the view unchanged; the explosion chain was already started locally by
	/// CheckGainSp.
	/// </summary>
	public void BreakIncubator(bool bSucc, string err, int index)
	{
		if (bSucc)
		{
        }
		else
		{
			Debug.Log("发送失败需要处理");
		}
	}

	/// <summary>
	/// After the server confirms, hammer and egg counts are redrawn from the model.
	/// </summary>
	public void UseHammerToEgg(bool bSucc, string err)
	{
		if (bSucc)
		{
			RefreshHammerCount();
			RefreshEggCount();
		}
		else
		{
			Debug.Log("点击锤子的返回出错，需要处理！！" + err);
		}
	}

	/// <summary>
	/// Success is not handled here; the hammer count is read from the model later by
	/// RefreshHammerCount.
	/// </summary>
	public void GetGoodsCount(bool bSucc, string err, Dictionary<int, int> gidList)
	{
		if (bSucc)
		{
		}
		else
		{
			Debug.Log("锤子背包响应失败" + err);
		}
	}

	protected override void Update()
	{
		base.Update();

		// Runs only with an egg present and after the first info response. At most one tick is
		// handled per frame: with an 8 s tick, 0.01 s left and a 0.02 s frame, m_remainTime
		// becomes -0.01, then 7.99, and the model gets one natural reduction.
		if (IncubatorModel.IsHaveEgg(m_incubatorIndex) && spriteSceneData)
		{
			m_remainTime -= Time.deltaTime;
			if (m_remainTime <= 0)
			{
				m_remainTime += m_maxRemainTime;
				IncubatorModel.EggTimeNaturalReduce(m_incubatorIndex);
				ShowEggDamage();
				RefreshEggCount();
				// A hatch flushes pending totals before the break request, so the server gets the
				// damage first.
				if (CheckGainSp())
				{
					SubmitEggTotalDamage(m_incubatorIndex);
					IncubatorModel.BreakIncubatorReq(m_incubatorIndex);
				}
			}
			RefreshEggProgress();
		}
	}

	/// <summary>
	/// Any gid that Item.IsValidGid rejects means the egg has not hatched; a valid one starts
	/// EggExplode and returns true so callers flush totals and send the break request.
	/// </summary>
	public bool CheckGainSp()
	{
		var gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
		if (Item.IsValidGid(gid))
		{
			EggExplode(gid);
			return true;
		}
		return false;
	}

	#region PageTwo CustomData

	/// <summary>
	/// Shows an OK/Cancel box with the unlock price; only OK sends the request, and it passes
	/// incuIndex + 1. Cancel does nothing.
	/// </summary>
	public void UnlockIncu(int incuIndex)
	{
		MessageBoxParam param = new MessageBoxParam()
		{
			type = MessageBoxType.MB_OkCancle,
			content = LanguageModel.GetLabel(279, IncubatorModel.GetLockIncuPrice().ToString()),
		};

		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<MessageBoxUI>(WindowDef.MessageBoxUI,
			(ui) =>
			{
				ui.onOkEvent = () =>
				{
					IncubatorModel.UnLockIncubatorReq(incuIndex + 1);
				};
			},
			param);
	}

	/// <summary>
	/// Hides the lock overlay, restarts the unlock tweens, redraws the egg through RefreshEgg, and
	/// only then re-shows the lock root.
	/// </summary>
	void UnlockIncuSucc()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_unlock");
		m_lockEggRoot.ExBoxActive(false);
		m_lockEggRoot.ExChild("lock_root", true).ExSetActive(false);
		m_lockEggRoot.ExChild("no_egg", true).ExSetActive(false);

		Transform unlockRoot = m_lockEggRoot.ExChild("unlock_root", true);
		unlockRoot.ExSetActive(true);
		unlockRoot.ExPlayAllITweenRestart();

		RefreshEgg();
		m_lockEggRoot.ExSetActive(true);
	}

	void UnlockIncuFailed()
	{
		MessageBoxHelper.MBMoneyNotEnough();
	}

	#endregion



	#region HammerLogic

	/// <summary>
	/// Called back from HammerSelectUI; the index is stored before EnterHammerMode because
	/// ShowHideHammerView uses it as the hammer tab.
	/// </summary>
	public void SelectHammer(int index)
	{
		m_hammerIndex = index;
		EnterHammerMode();
		RefreshHammerCount();
	}

	public void RefreshHammerCount()
	{
		var count = IncubatorModel.GetHammerCount(m_hammerIndex);
		m_hammerRoot.GetChild("down_mask").GetChild("count_num_lb").transform.ExSetLocalLabelParam(new string[] { count.ToString() });
	}

	public void EnterHammerMode()
	{
		ShowHideHammerView(true);
		m_dmpd_incubator_drag_panel_dync.HidePreNextBtn();
	}

	public void ExitHammerMode()
	{
		m_hammerIndex = -1;
		ShowHideHammerView(false);
		m_dmpd_incubator_drag_panel_dync.SetBtnActive();
	}

	/// <summary>
	/// If the model refuses the hammer, the mode is left at once. Otherwise the hit area and close
	/// button are disabled for the whole swing and re-enabled in the strike tween's OnComplete,
	/// just before HammerHitEgg.
	/// </summary>
	public void HammerClick()
	{
		if (!IncubatorModel.CanUseHammer(m_hammerIndex))
		{
			ExitHammerMode();
			return;
		}
		m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = false;
		var eventHandle = m_hammerRoot.GetChild("hammer_click").GetComponet<OnEventHandle>();
		eventHandle.enabled = false;
		var closeBtn = m_hammerRoot.GetChild("up_mask").GetChild("hammer_close_btn").GetComponet<OnEventHandle>();
		closeBtn.enabled = false;
		BetterTransform hamerAni = m_hammerRoot.GetChild("hammer_animation");
		// The first tween returns the hammer to 0° over 0.5 s; the second waits those 0.5 s, then
		// swings to 90° in 0.15 s with an OutBack overshoot of 2.
		hamerAni.transform.DORotate(Vector3.zero, 0.5f);
		hamerAni.transform.DORotate(new Vector3(0, 0, 90f), 0.15f).SetEase(Ease.OutBack, 2f).SetDelay(0.5f).OnComplete(() =>
		{
			closeBtn.enabled = true;
			eventHandle.enabled = true;
			HammerHitEgg();
		});
	}

	/// <summary>
	/// UseHammer fills totalClick through ref, and that value is shown as the hammer damage. If the
	/// egg hatched, hammer mode is left before the explosion starts; shake and jelly strength rise
	/// for index 0, then 1, then any other value.
	/// </summary>
	void HammerHitEgg()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_hammer" + m_hammerIndex);
		int totalClick = 0;
		IncubatorModel.UseHammer(m_incubatorIndex, m_hammerIndex, ref totalClick);
		var gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
		if (Item.IsValidGid(gid))
		{
			ExitHammerMode();
			EggExplode(gid);
		}
		else
		{
			ShowEggHammerHit();
		}
		if (m_hammerIndex == 0)
		{
			ShakeScreen(0.5f, 20f);
			PlayHammerEggAnimation(0.005f, 10);
		}
		else if (m_hammerIndex == 1)
		{
			ShakeScreen(1f, 25f);
			PlayHammerEggAnimation(0.01f);
		}
		else
		{
			ShakeScreen(2f, 30f);
			PlayHammerEggAnimation(0.01f, 20, 2);
		}

		RefreshDownRoot();
		ShowHammerDamage(totalClick);
	}

	void ShowEggHammerHit()
	{
		m_hammerHit.ExPlayAllITweenRestart();
	}

	/// <summary>
	/// 播放点击蛋动画 power=力度 count=频率 duration=整个效果持续时间
	/// </summary>
	/// <param name="power"></param>
	/// <param name="count"></param>
	/// <param name="duration"></param>
	void PlayHammerEggAnimation(float power = 0.02f, int count = 10, float duration = 1f)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click");
		var haveEgg = m_eggBtn.ExChild("have_egg", true);
		var eggAnimation = haveEgg.ExChild("animation", true);

		FunAnimation.FunJelly(eggAnimation, power, count, duration);
	}

	void ShowHammerDamage(int damage)
	{
		// The label depth is taken from the pool's getCount at spawn time.
		var item = m_hammerDamagePool.Get();
		item.ExSetLabel(damage.ToString());
		item.FunBigBounce(0.25f, 0.7f, 20);
		item.ExComponet<UIWidget>().depth = m_hammerDamagePool.getCount;
		item.ExPlayAllITweenRestart(() =>
		{
			m_hammerDamagePool.Free(item);
		});
	}

	/// <summary>
	/// The hammer panel's MoveAnimations treat default as shown and target as hidden; immediate is
	/// passed through to each one. The notice label is re-enabled on every call and hidden again by
	/// HammerClick.
	/// </summary>
	public void ShowHideHammerView(bool bShow, bool immediate = false)
	{
		if (bShow)
		{
			m_hammerRoot.GetChild("hammer").transform.ExSetTab(m_hammerIndex);
		}
		m_hammerRoot.GetChild("hammer_click").active = bShow;
		m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = true;
		var moveAnis = m_hammerRoot.GetAllComponet<MoveAnimation>();
		for (int idx = 0; idx < moveAnis.Count; idx++)
		{
			var ma = moveAnis[idx];
			if (bShow)
				ma.MoveToDefault(immediate);
			else
				ma.MoveToTarget(immediate);
		}
	}

	#endregion

	/// <summary>
	/// Each page has its own egg widgets, so these cached transforms are rebound to the current
	/// page; the rest of the scene reads them, so this must run before RefreshEgg and the explode
	/// code. The dialog starts at scale 0 and the mode tab at 0.
	/// </summary>
	public void RefreshNowComponet()
	{
		var trans = m_dmpd_incubator_drag_panel_dync.curPageTrans;
		m_lockEggRoot = trans.ExChild("lock_egg_root", true);
		m_eggRoot = trans.ExChild("egg_root", true);
		m_eggBtn = m_eggRoot.ExChild("egg_btn", true);

		m_eggBtn.ExComponet<OnEventHandle>().enabled = true;
		m_dialogRoot = m_eggRoot.ExChild("dialog_root", true);
		m_dialogRoot.localScale = Vector3.zero;
		m_hammerHit = m_eggBtn.ExChild("have_egg", true).ExChild("hammer_hit_sp", true);
		m_tg_mode_tab_root = m_eggRoot.ExChild("mode_tab_root", true).ExComponet<TabGroup>();
		m_tg_mode_tab_root.SetTab(0);
		m_tg_incubator_lv_root = m_eggRoot.ExChild("incubator_lv_root", true).ExComponet<TabGroup>();

		RefreshEgg();
		RefreshLvName();
		RefreshEggProgress();
	}

	/// <summary>
	/// The bar fills as the tick elapses: with an 8 s tick and 6 s left, remain/max is 0.75 and the
	/// bar shows 0.25. It reads 0 whenever there is no egg.
	/// </summary>
	public void RefreshEggProgress()
	{
		if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
		{
			m_eggTimeprogress.progressValue = 0;
		}
		if (IncubatorModel.IsHaveEgg(m_incubatorIndex))
		{
			var progressValue = m_remainTime / m_maxRemainTime;
			m_eggTimeprogress.progressValue = 1 - progressValue;
		}
		else
		{
			m_eggTimeprogress.progressValue = 0;
		}
	}

	public void RefreshEggCount()
	{
		string str;
		int count = IncubatorModel.GetEggTimeCount(m_incubatorIndex);
		str = count.ToString();

		m_eggTimeCount.ExSetLabel(str);
	}

	/// <param index="critType"> 暴击类型0 正常 1 格子 2 小 3 中 4 大 5超大</param>
	/// <param index="damage"></param>
	public void ShowEggDamage(int critType = 0, int damage = -1)
	{
		var item = m_eggDamagePool.Get();
		var type = item.ExSetTab(critType);
		type.ExSetLabel(damage.ToString());
		type.FunBigBounce(0.25f, 0.8f, 10);
		var depth = m_eggDamagePool.getCount * 2;
		type.ExComponet<UIWidget>().depth = depth;
		if (critType == 5)
		{
			type.ExChild("bg", true).ExComponet<UIWidget>().depth = depth - 1;
		}
		item.ExPlayAllITweenRestart(() =>
		{
			m_eggDamagePool.Free(item);
		});
	}

	/// <summary>
	/// 震动画面
	/// </summary>
	/// <param name="power"></param>
	/// <param name="time"></param>
	public void ShakeScreen(float time = 0.5f, float power = 10f)
	{
		transform.FunShake(time, power);
	}

	/// <summary>
	/// Picks a random speech line from config group 1. A running bubble tween is killed in its
	/// completed state and the scale reset to 0, so the new bubble pops from nothing; it grows to 1
	/// over 0.3 s and shrinks back after 3 s.
	/// </summary>
	public void ShowEggDialog()
	{
		int count = GameConfig.IncubatorEggSpeak_Num(1);
		int randomIndex = RandomUtil.RandomIntClo(1, count);
		var str = GameConfig.IncubatorEggSpeak(1, randomIndex).SpeakLbid;
		m_dialogRoot.ExSetLocalLabel(str);
		if (DG.Tweening.DOTween.IsTweening(m_dialogRoot))
		{
			DG.Tweening.DOTween.Kill(m_dialogRoot, true);
			m_dialogRoot.localScale = Vector3.zero;
		}
		m_dialogRoot.DOScale(1, 0.3f).SetEase(Ease.OutBack);
		m_dialogRoot.DOScale(0, 0.3f).SetDelay(3f);
	}

	public void RefreshEgg()
	{
		// Assumes RefreshNowComponet has already bound m_lockEggRoot, m_eggBtn and m_eggRoot to
		// the current page.
		m_sheildingBox.active = false;
		var trans = m_dmpd_incubator_drag_panel_dync.curPageTrans;
		if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
		{
			// Tab 1 is the locked layout; the unlock effect is hidden so it does not show on a
			// still-locked page.
			trans.ExSetTab(1);
			m_lockEggRoot.ExChild("unlock_root", true).ExSetActive(false);
		}
		else
		{
			// Tab 0 is the unlocked layout; the level picks the incubator art tab, and either the
			// empty or the filled egg view is shown, with the icon cleared when empty.
			trans.ExSetTab(0);
			int lv = IncubatorModel.GetLv(m_incubatorIndex);
			SetTab_incubator_lv_root(lv);
			bool isHaveEgg = IncubatorModel.IsHaveEgg(m_incubatorIndex);

			m_eggBtn.ExChild("no_egg", true).ExSetActive(!isHaveEgg);

			var haveEgg = m_eggBtn.ExChild("have_egg", true);
			haveEgg.ExSetActive(isHaveEgg);
			if (isHaveEgg)
				haveEgg.ExSetIcon(IncubatorModel.GetEgg(m_incubatorIndex).incubatorEggIcon);
			else
				haveEgg.ExSetIconNull();

			// Leftovers from an earlier explosion are hidden whenever the unlocked page is
			// redrawn.
			m_eggRoot.ExChild("egg_explode_animation", true).ExSetActive(false);
			GetNode("egg_explode_black_root").active = false;
		}

		RefreshDownRoot();
		RefreshEggCount();
		RefreshLvName();
	}

	/// <summary>
	/// The hammer button works only with an egg. Level-up works only when the incubator is
	/// unlocked, below max level and no explosion is playing.
	/// </summary>
	void RefreshDownRoot()
	{
		var hammerBtn = m_downRoot.GetChild("hammer_btn");
		var isHaveEgg = IncubatorModel.IsHaveEgg(m_incubatorIndex);
		hammerBtn.GetComponet<BoxCollider2D>().enabled = isHaveEgg;
		hammerBtn.GetChild("mask_root").active = !isHaveEgg;

		var lvUpBtn = m_downRoot.GetChild("lv_up_btn");
		if (EggBlaseBool)
		{
			var isCanLvUp = (!IncubatorModel.IsIncuMaxLv(m_incubatorIndex)) &&
				(IncubatorModel.IsIncuUnlock(m_incubatorIndex));
			lvUpBtn.GetComponet<BoxCollider2D>().enabled = isCanLvUp;
			lvUpBtn.GetChild("mask_root").active = !isCanLvUp;
		}
		else
		{
			lvUpBtn.GetComponet<BoxCollider2D>().enabled = false;
			lvUpBtn.GetChild("mask_root").active = true;
		}
	}

	/// <summary>
	/// The coroutine is named by string so it can be stopped by name, and rapid page flips restart
	/// it instead of stacking copies.
	/// </summary>
	public void PlayPageChangeAnimation()
	{
		StopCoroutine("PlayPageChangeAnimationCoroutine");
		StartCoroutine("PlayPageChangeAnimationCoroutine");
	}

	/// <summary>
	/// Moves both bars to their off-screen targets, waits the longer of the two durations, then
	/// brings both back.
	/// </summary>
	IEnumerator PlayPageChangeAnimationCoroutine()
	{
		var titleRoot = GetNode("up_root");
		var lvUpRoot = GetNode("down_root");

		var upMove = titleRoot.GetComponet<PopMoveAnimation>();
		var downMove = lvUpRoot.GetComponet<PopMoveAnimation>();

		var maxDuration = upMove.duration > downMove.duration ? upMove.duration : downMove.duration;

		upMove.MoveToTarget(false, false);
		downMove.MoveToTarget(false, false);
		yield return new WaitForSeconds(maxDuration);
		upMove.MoveToDefault(false);
		downMove.MoveToDefault(false);
	}

	/// <param name="type">0白1灰2橙3红4粉</param>
	public void ShowEggBarrage(int type = 0)
	{
		var item = m_eggBarragePool.Get();
		var ani = item.ExSetTab(type);
		ani.ExSetTab(RandomUtil.RandomInt(0, ani.ExComponet<TabGroup>().transform.childCount));
		if (type < 4)
		{
			var rate = RandomUtil.RandomFloat(0.8f, 1.2f);
			item.localScale = Vector3.one * rate;
			var angel = RandomUtil.RandomFloat(-15f, 15f);
			item.localEulerAngles = new Vector3(0, 0, angel);
			var thisWidget = m_eggBarrageRoot.GetComponet<UIWidget>();
			var halfWidth = thisWidget.width / 2;
			var halfHeight = thisWidget.height / 2;
			float posX, posY;
			posX = RandomUtil.RandomFloat(-halfWidth, halfWidth);
			posY = RandomUtil.RandomFloat(-halfHeight, halfHeight);
			item.localPosition = new Vector3(posX, posY);
		}
		else
		{
			item.localScale = Vector3.one;
			item.localEulerAngles = Vector3.zero;
			item.localPosition = Vector3.zero;
		}
		item.ExPlayAllITweenRestart(() =>
		{
			m_eggBarragePool.Free(item);
		});
	}

	/// <summary>
	/// Restarting on every click resets the timers, so the combo survives as long as clicks keep
	/// coming less than 2 s apart.
	/// </summary>
	public void ClickComboContinue()
	{
		StopCoroutine("ComboContinueCoroutine");
		StartCoroutine("ComboContinueCoroutine");
	}

	IEnumerator ComboContinueCoroutine()
	{
		// After 1 s without a click the fade tween starts; after another 1 s the counter resets.
		m_clickComboRoot.active = true;
		var ani = m_clickComboRoot.GetChild("animation");
		ani.transform.ExStopAllITween();
		ani.alpha = 1;
		m_clickComboRoot.transform.ExChild("num", true).FunSmallBigBounce2(1.35f, 0.2f);
		m_comboCount++;
		RefreshCombo();
		yield return new WaitForSeconds(1f);
		ani.transform.ExPlayAllITweenRestart();
		yield return new WaitForSeconds(1f);
		ResetCombo();
	}

	public void ResetCombo()
	{
		m_clickComboRoot.active = false;
		m_comboCount = 0;
		var ani = m_clickComboRoot.GetChild("animation");
		ani.transform.localPosition = Vector3.zero;
		ani.alpha = 1;
	}

	public void RefreshCombo()
	{
		m_clickComboRoot.GetChild("num").transform.ExSetLabel(m_comboCount.ToString());
	}

	/// <summary>
	/// The shielding box stays active through the whole sequence: frame animation with a shake each
	/// step, then the black overlay, then GainSprite, where it is cleared. RefreshDownRoot runs at
	/// once so level-up is disabled while EggBlaseBool is false.
	/// </summary>
	void EggExplode(int gid)
	{
		m_sheildingBox.active = true;
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_explode", false);
		EggBlaseBool = false;
		m_eggTimeprogress.progressValue = 0;
		var trans = m_eggRoot.ExChild("egg_explode_animation", true);
		trans.ExSetActive(true);
		var eggFrameChild = trans.ExComponet<FrameAnimationChild>();
		eggFrameChild.Play();
		eggFrameChild.onStepCallback = () =>
		{
			m_eggBtn.DOShakePosition(0.15f, 10f);
			m_eggBtn.DOShakeRotation(0.15f, 5f);
			m_eggBtn.DOShakeScale(0.15f, 0.2f);
		};
		eggFrameChild.onCompleteCallback = () =>
		{
			EggBlaseBool = true;
			EggExplodeBlack(gid);
		};
		RefreshDownRoot();
	}

	void EggExplodeBlack(int gid)
	{
		var trans = (Transform)GetNode("egg_explode_black_root");
		trans.ExSetActive(true);
		trans.ExPlayAllITweenRestart(() =>
		{
			GainSprite(gid);
			m_sheildingBox.active = false;
		});
	}

	/// <summary>
	/// Redraws the page from the model before opening GainSpriteUI with the hatched gid.
	/// </summary>
	void GainSprite(int gid)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_show_sprite");
		RefreshEgg();

		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GainSpriteUI, gid);
	}

	public void RefreshEggMode(int mode = 0)
	{
		m_tg_mode_tab_root.SetTab(mode);
	}

	/// <summary>
	/// Maps the gap in milliseconds since the previous accepted click to a mode: below 150 gives 4,
	/// below 200 gives 3, below 300 gives 2, otherwise 1; for example, 180 ms gives mode 3.
	/// </summary>
	void ComputeEggMode(long timeInerval)
	{
		int mode = 0;

		if (timeInerval < 150)
		{
			mode = 4;
		}
		else if (timeInerval < 200)
		{
			mode = 3;
		}
		else if (timeInerval < 300)
		{
			mode = 2;
		}
		else
		{
			mode = 1;
		}
		ShowMode(mode);
	}

	/// <summary>
	/// 模式名仅显示 3秒
	/// </summary>
	/// <param name="mode"></param>
	public void ShowMode(int mode)
	{
		StopCoroutine("ShowModeDelay");
		StartCoroutine("ShowModeDelay", mode);
	}

	/// <summary>
	/// Shows the mode, then falls back to mode 0 after 3 s; each ShowMode call restarts this, so
	/// the fallback happens 3 s after the last click.
	/// </summary>
	IEnumerator ShowModeDelay(int mode)
	{
		RefreshEggMode(mode);
		yield return new WaitForSeconds(3);
		RefreshEggMode();
	}

	/// <summary>
	/// Locked incubators show title tab 0 with level "00"; unlocked ones show tab 1 with a
	/// two-digit level, so 7 becomes "07", plus the incubator name.
	/// </summary>
	public void RefreshLvName()
	{
		if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
		{
			m_titleRoot.transform.ExSetTab(0);
			m_lvLb.ExSetLocalLabelParam(0.ToString("00"));
		}
		else
		{
			var thisTitleRoot = m_titleRoot.transform.ExSetTab(1);

			int lv = IncubatorModel.GetLv(m_incubatorIndex);
			m_lvLb.ExSetLocalLabelParam(lv.ToString("00"));

			var eggName = IncubatorModel.GetIncubatorName(m_incubatorIndex);

			thisTitleRoot.ExSetLocalLabel(eggName);
		}
	}

	public void IncubatorLvUp()
	{
		if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
		{
			return;
		}
		// The result is captured when the box opens and not re-checked on OK. 1 gives an OK-only
		// notice, 0 lets OK flush totals and upgrade, and any other value makes OK show the
		// not-enough-money box.
		var can = IncubatorModel.CanUpgradeIncubator(m_incubatorIndex);

		var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
		string str = null;
		if (can == 1)
		{
			str = LanguageModel.GetLabel(3000005);
			ui.Refresh(null, str, MessageBoxType.MB_Ok, true);
		}
		else
		{
			str = LanguageModel.GetLabel(3000004, IncubatorModel.GetUpgradePrice(m_incubatorIndex).ToString());
			ui.onOkEvent += () =>
			{
				if (can == 0)
				{
					SubmitEggTotalDamage(m_incubatorIndex);
					IncubatorModel.Upgrade(m_incubatorIndex);
				}
				else
				{
					MessageBoxHelper.MBMoneyNotEnough();
				}
			};
			ui.Refresh(null, str, MessageBoxType.MB_OkCancle, true);
		}
	}

	/// <summary>
	/// Plays the upgrade sound, shows a notice and re-requests page info so the new level is drawn.
	/// </summary>
	public void IncuLvUpSucc()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_incu_upgrade");
		MessageBoxParam param = new MessageBoxParam()
		{
			content = LanguageModel.GetLabel(3000023),
			type = MessageBoxType.MB_Ok
		};
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MessageBoxUI, null, param);
		RefreshPage(m_incubatorIndex);
	}

	/// <summary>
	/// Leaves the tick length unchanged for locked incubators.
	/// </summary>
	void CheckEggData()
	{
		if (!IncubatorModel.IsIncuUnlock(m_incubatorIndex))
		{
			return;
		}
		m_maxRemainTime = IncubatorModel.GetTimeRate(m_incubatorIndex) / 1000f;
	}

	/// <summary>
	/// IncubatorModel.CheckClickEggSpeak decides whether this click shows a speech bubble.
	/// </summary>
	public void CheckEggSpeak()
	{
		if (IncubatorModel.CheckClickEggSpeak())
		{
			ShowEggDialog();
		}
	}

	/// <summary>
	/// Spawns an effect at the last UI touch position and returns it to the pool when its frame
	/// animation completes. The two if chains are separate: types 0 and 1 only pick a sound, types
	/// 2 to 5 add a shake, and type 5 also plays the full-screen black flash.
	/// </summary>
	void ClickEggEff(int critType)
	{
		Transform trans = m_clickEggEffPool.Get();
		trans.position = UICamera.lastWorldPosition;
		trans.ExSetActive(true);
		var frameAnimation = trans.ExComponet<FrameAnimationAtlasBetter>();

		frameAnimation.Play();

		frameAnimation.onCompleteCallback = () =>
		{
			trans.ExSetActive(false);
			m_clickEggEffPool.Free(trans);
		};
		if (critType == 0)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_1");
		}
		else if (critType == 1)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit1");
		}

		if (critType == 2)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit2");
			ShakeScreen(0.5f, 10f);
		}
		else if (critType == 3)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
			ShakeScreen(1f, 20f);
		}
		else if (critType == 4)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
			ShakeScreen(1f, 20f);
		}
		else if (critType == 5)
		{
			GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_crit3");
			ShakeScreen(1f, 20f);
			var trans2 = transform.ExChild("black_animation", true);
			trans2.ExSetActive(true);
			trans2.ExPlayAllITweenRestart();
		}
	}

	/// <summary>
	/// Without an egg a click opens the egg picker instead. With one, the gap is measured before
	/// the timestamp is updated, so ComputeEggMode sees the real interval.
	/// </summary>
	public void ClickEgg()
	{
		if (IncubatorModel.IsHaveEgg(m_incubatorIndex))
		{
			long currentTime = TimeUtil.GetLocalCurrentTimeStamp();
			long timeInerval = currentTime - m_lastClickEggTimestamp;
			if (timeInerval >= ProtectedClickEggTime)
			{
				m_lastClickEggTimestamp = currentTime;
				int damage = 0;
				int critType = 0;
				IncubatorModel.ClickEgg(m_incubatorIndex, ref critType, ref damage);
				// Two clicks of 3 and 5 leave -8 and a hit count of 2 to be sent.
				m_totalDamage -= damage;
				m_totalHitCount++;
				// The hatch is checked right after the model update, and pending totals are sent
				// before the break request.
				if (CheckGainSp())
				{
					SubmitEggTotalDamage(m_incubatorIndex);
					IncubatorModel.BreakIncubatorReq(m_incubatorIndex);
				}
				long nowTime = TimeUtil.GetLocalCurrentTimeStamp();
				long timeInterval = nowTime - m_lastSendDamageTime;
				// Throttled submit: at the default RequestInterval, totals go out at most once
				// every 2000 ms while clicking.
				if (timeInterval >= TimeUtil.Seconds2Ms(RequestInterval))
				{
					m_lastSendDamageTime = nowTime;
					SubmitEggTotalDamage(m_incubatorIndex);
				}
				RefreshEggCount();
				if (spriteSceneData)
				{
					ShowEggDamage(critType, damage);
				}
				ShowEggBarrage(critType);
				ClickComboContinue();
				PlayClickEggAnimation();
				CheckEggSpeak();
				ClickEggEff(critType);
				ComputeEggMode(timeInerval);
			}
		}
		else
		{
			PutEgg();
		}
	}

	/// <summary>
	/// Opens the package in selectable egg mode; the chosen item's name is parsed as the gid, and
	/// int.Parse throws if it is not numeric. The model is updated locally before the server
	/// request, whose response handler re-requests page info.
	/// </summary>
	public void PutEgg()
	{
		var packageUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PackageUI) as PackageUI;
		packageUI.SetStyle(PackageStyle.CanSelect);
		packageUI.SetTab(PackageTabType.Egg);
		packageUI.onClickEvent = item =>
		{
			GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);

			int gid = int.Parse(item.name);
			IncubatorModel.PutEggToIncubator(gid, m_incubatorIndex);
			IncubatorModel.SetIncubatorSpriteReq(m_incubatorIndex, gid);
		};
	}

	/// <summary>
	/// 点鸡蛋动画
	/// </summary>
	public void PlayClickEggAnimation()
	{
		// Any running tween on the button is completed first, so shakes do not pile up and each
		// starts from the rest pose.
		if (DG.Tweening.DOTween.IsTweening(m_eggBtn))
		{
			DG.Tweening.DOTween.Complete(m_eggBtn);
		}
		m_eggBtn.DOShakePosition(0.1f, 10f);
		m_eggBtn.DOShakeRotation(0.1f, 10f);
	}

	/// <summary>
	/// 蛋隐藏 用来刷新界面锁蛋 以及普通蛋存在
	/// </summary>
	public void ConcealEgg()
	{
		var trans = m_dmpd_incubator_drag_panel_dync.curPageTrans;
		m_lockEggRoot = trans.ExChild("lock_egg_root", true);
		m_eggRoot = trans.ExChild("egg_root", true);
		m_lockEggRoot.ExSetActive(false);
		m_eggRoot.ExSetActive(false);
		m_eggTimeCount.ExChild("count_lb", true).ExComponet<UILabel>().text = Convert.ToString(0);
	}

	#region Act - Input

	/// <summary>
	/// Each piano key plays its own note and then takes the same ClickEgg path as the egg button.
	/// </summary>
	IEnumerator OnClick_piano_9(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/9");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_8(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/8");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_7(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/7");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_6(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/6");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_5(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/5");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_4(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/4");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_3(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/3");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_2(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/2");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_piano_1(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/ClickEgg/1");
		ClickEgg();
		yield break;
	}

	/// <summary>
	/// Tapping the locked egg starts the unlock confirmation for the current incubator.
	/// </summary>
	IEnumerator OnClick_lock_egg_root(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		UnlockIncu(m_incubatorIndex);
		yield break;
	}

	IEnumerator OnClick_hammer_click(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		HammerClick();
		yield break;
	}

	IEnumerator OnClick_hammer_close_btn(Hashtable param)
	{
		ExitHammerMode();
		yield break;
	}

	IEnumerator OnClick_help_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.IncubatorPromptUI);
		yield break;
	}

	IEnumerator OnClick_hammer_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<HammerSelectUI>(WindowDef.HammerSelectUI, ui =>
		{
			ui.onSelectHammer = SelectHammer;
		});
		yield break;
	}

	#region dmpd_incubator_drag_panel_dync

	/// <summary>
	/// The panel always has three pages and opens on m_incubatorIndex, which is 0 before any page
	/// change.
	/// </summary>
	void Refresh_incubator_drag_panel_dync()
	{
		int max = 3;
		m_dmpd_incubator_drag_panel_dync.Refresh(max, m_incubatorIndex);
	}

	private void SetItemValueDync_incubator_drag_panel_dync(Transform trans, int index)
	{
	}

	/// <summary>
	/// The new page's widgets stay hidden until its info arrives; m_incubatorIndex is updated last,
	/// after the request goes out for the page argument.
	/// </summary>
	public void OnPageChange_incubator_drag_panel_dync(int page)
	{
		ConcealEgg();
		PlayPageChangeAnimation();
		RefreshPage(page);
		m_incubatorIndex = page;
	}

	/// <summary>
	/// Requests counts for three fixed goods ids; the response handler only logs failures.
	/// </summary>
	void RefreshHammer()
	{
		IncubatorModel.GetGoodsCountReq(new List<int> { 200, 201, 202 });
	}

	private void OnPrePageChange_incubator_drag_panel_dync(int index)
	{
		// Hides the floating damage labels so they do not carry over, then flushes pending totals
		// under the index the panel passes in.
		List<UILabel> children = m_eggDamageRoot.GetChild("item_root").GetAllComponet<UILabel>();
		Debug.Log(children.Count);
		for (int idx = 0; idx < children.Count; idx++)
		{
			children[idx].gameObject.SetActive(false);
		}
		SubmitEggTotalDamage(index);
	}

	#endregion

	IEnumerator OnClick__p_item(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		Debug.Log("Event : OnClick__p_item");
		yield break;
	}

	public void SetTab_mode_tab_root(int index)
	{
		m_tg_mode_tab_root.SetTab(index);
	}

	public void SetTab_incubator_lv_root(int index)
	{
		m_tg_incubator_lv_root.SetTab(index);
	}

	IEnumerator OnClick_egg_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click");
		ClickEgg();
		yield break;
	}

	IEnumerator OnClick_sprite_record_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriterPokedexUI);
		yield break;
	}

	IEnumerator OnClick_lv_up_btn(Hashtable param)
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
		IncubatorLvUp();
		yield break;
	}

	/// <summary>
	/// The damage flush runs after the scene load call.
	/// </summary>
	IEnumerator OnClick_close_btn(Hashtable param)
	{
		// None means no return target was recorded, so the scene manager's own history is used
		// instead.
		if (m_closeToScene == SceneType.None)
		{
			GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
		}
		else
		{
			GlobalMonoSingleton<SceneManager>.Instance.LoadScene(m_closeToScene);
		}
		SubmitEggTotalDamage(m_incubatorIndex);
		yield break;
	}

	#endregion

	#region Pub Func

	/// <summary>
	/// Sends only when something has accumulated, then zeroes both totals so the same clicks are
	/// never sent twice.
	/// </summary>
	void SubmitEggTotalDamage(int index)
	{
		if (m_totalDamage != 0 || m_totalHitCount != 0)
		{
			IncubatorModel.HitEggReq(index, m_totalDamage, m_totalHitCount);
			m_totalDamage = 0;
			m_totalHitCount = 0;
		}
	}

	/// <summary>
	/// These getters expose fixed widget paths under up_root and down_root to callers outside the
	/// scene.
	/// </summary>
	public Transform GetEggCountTran()
	{
		return this.transform.ExChild("up_root", true).ExChild("egg_count_root", true).ExLabel().transform;
	}

	public Transform GetProgressBar()
	{
		return this.transform.ExChild("up_root", true).ExChild("time_reduce_progress_root", true);
	}

	public Transform GetLvUpTran()
	{
		return this.transform.ExChild("down_root", true).ExChild("lv_up_btn", true);
	}

	public Transform GetHammerTran()
	{
		return this.transform.ExChild("down_root", true).ExChild("hammer_btn", true);
	}

	#region 新手引导
	/// <summary>
	/// 放蛋动画
	/// </summary>
	public void PutEggSingle()
	{
		var packageUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PackageUI) as PackageUI;
		packageUI.SetStyle(PackageStyle.CanSelect);
		packageUI.SetTab(PackageTabType.Egg);
		packageUI.onClickEvent = item =>
		{
			GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);

			int gid = int.Parse(item.name);
			IncubatorModel.PutEggToIncubator(gid, m_incubatorIndex);
			RefreshEgg();
		};
	}

	/// <summary>
	/// Mirrors HammerHitEgg but uses UseHammerSingle and redraws the egg count at once.
	/// </summary>
	void HammerHitEggSingle()
	{
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IncubatorScene/egg_click_hammer" + m_hammerIndex);
		int totalClick = 0;
		IncubatorModel.UseHammerSingle(m_incubatorIndex, m_hammerIndex, ref totalClick);
		RefreshEggCount();
		var gid = IncubatorModel.CheckGainSprite(m_incubatorIndex);
		if (Item.IsValidGid(gid))
		{
			ExitHammerMode();
			EggExplode(gid);
		}
		else
		{
			ShowEggHammerHit();
		}
		if (m_hammerIndex == 0)
		{
			ShakeScreen(0.5f, 20f);
			PlayHammerEggAnimation(0.005f, 10);
		}
		else if (m_hammerIndex == 1)
		{
			ShakeScreen(1f, 25f);
			PlayHammerEggAnimation(0.01f);
		}
		else
		{
			ShakeScreen(2f, 30f);
			PlayHammerEggAnimation(0.01f, 20, 2);
		}

		RefreshDownRoot();
		ShowHammerDamage(totalClick);
	}

	/// <summary>
	/// 砸锤子动画
	/// </summary>
	public void HammerClickSingle()
	{
		if (!IncubatorModel.CanUseHammer(m_hammerIndex))
		{
			ExitHammerMode();
			return;
		}
		m_hammerRoot.GetChild("notice_lb_root").GetChild("notice_lb").active = false;
		var eventHandle = m_hammerRoot.GetChild("hammer_click").GetComponet<OnEventHandle>();
		eventHandle.enabled = false;
		var closeBtn = m_hammerRoot.GetChild("up_mask").GetChild("hammer_close_btn").GetComponet<OnEventHandle>();
		closeBtn.enabled = false;
		BetterTransform hamerAni = m_hammerRoot.GetChild("hammer_animation");
		hamerAni.transform.DORotate(Vector3.zero, 0.5f);
		hamerAni.transform.DORotate(new Vector3(0, 0, 90f), 0.15f).SetEase(Ease.OutBack, 2f).SetDelay(0.5f).OnComplete(() =>
		{
			eventHandle.enabled = true;
			closeBtn.enabled = true;
			HammerHitEggSingle();
		});
	}
	#endregion

	#endregion
}
