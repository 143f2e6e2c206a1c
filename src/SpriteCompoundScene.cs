/*
 * Runs the sprite scene. On Open it subscribes to message-bus events and model callbacks, destroys
 * any existing sprite views and asks the server for the scene's sprites; the reply builds one view
 * per sprite under the sprite root and sets a flag that lets Update start refreshing the trainer
 * labels and the clicked sprite's banner. Server replies find views either by child name, compared
 * against the uid as a string, or through SpriteCompoundSceneObjCollection.spriteDic. Scene-wide
 * state ties the handlers together: the clicked sprite uid drives the banner, speed-up, feed and
 * reap actions; the long-pressed sprite drives take-back; the dragged sprite follows edge
 * scrolling; and a flower gid marks feeding mode. Coroutines named OnClick_, OnPress_, OnDragOver_
 * and OnDragOut_ plus a node name handle input on those nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using PP.Fun;
using UnityEngine;

/// <summary>
/// Init caches nodes once. Each Open adds listeners that the matching Close removes, while the drag
/// panel handlers added in Init are removed only in UnInit.
/// </summary>
public class SpriteCompoundScene : SceneBase {
    //base info
    private BetterTransform m_surpriseNode;

    //model
    private Transform m_spRoot;
    /// <summary>
    /// Holds the gardener_level labels that RefreshShowNum fills, and a PopMoveAnimation that
    /// Banner2Normal and Banner2Sprite move.
    /// </summary>
    private Transform m_levelExit;
    /// <summary>
    /// Banner for the clicked sprite. RefreshSpriteState fills its title and icon, and
    /// RefreshSpriteBannerTick fills its state label, countdown and progress bar.
    /// </summary>
    private Transform m_spriteState;
    /// <summary>
    /// Tab switched between weiyang_btn (feed), jiasu_btn (speed up) and gain_full_btn (reap),
    /// depending on the clicked sprite's state.
    /// </summary>
    private TabGroup m_operation;
    /// <summary>
    /// Tab holding "normal" and "scroll_view_root"; the latter shows the flower list used for
    /// speeding up, and Hungry, Full and Banner2Sprite switch it back to "normal".
    /// </summary>
    private TabGroup m_speedUpStatus;
    /// <summary>
    /// Panel that is active only in feeding mode; IsFeedingStatus reads its activeSelf.
    /// </summary>
    private Transform m_feedingStatus;

    private BetterTransform m_hook_uicm_root;
    private BetterTransform m_incubator_notice_root;

    //feeding
    private BetterTransform m_flowerSceneFeedRoot;
    /// <summary>
    /// Parent handed to GainFullSp for the energy and experience pickups spawned when a full sprite
    /// is reaped.
    /// </summary>
    private BetterTransform m_enegyExpItemRoot;

    //Touch Move
    private SpriteControl m_selectSp;
    /// <summary>
    /// Panel that scrolls the scene. A press or drag on it collapses both banners, and the
    /// edge-touch handlers drive its ToLeft and ToRight movement.
    /// </summary>
    private DragMono m_drag;
    /// <summary>
    /// Set only between DragStartSprite and DragEndSprite. While edge scrolling, the onMoveDelta
    /// callbacks shift it by the negated delta.
    /// </summary>
    private SpriteControl m_curDragSC;

    //speedup flower list
    private UIScrollView m_sv_scroll_view;
    /// <summary>
    /// Grid and pooled instantiator behind the speed-up flower list; RefreshSpeedUPItem resizes
    /// m_items_scroll_view to the flower count through ObjInstantian.Instantiate.
    /// </summary>
    private UIGrid m_grid_scroll_view;
    private ObjInstantian m_objIns_scroll_view;
    private List<Transform> m_items_scroll_view;
    /// <summary>
    /// Flower gid chosen in feeding mode. InvalidateGID means the scene is not feeding, and
    /// full-screen clicks then drop nothing.
    /// </summary>
    private int m_feedStatusFlowerGid = ItemModel.InvalidateGID;

    //store
    public int m_clickSpUid = ItemModel.InvalidateGID;

    //go back to feedstatus
    private int m_flowerGid = ItemModel.InvalidateGID;
    /// <summary>
    /// Flower item highlighted in the speed-up list (its mask_bg is on), paired with m_flowerGid.
    /// Banner2Sprite and OnClick_jiasu_btn clear both.
    /// </summary>
    private Transform m_selecrFlowerTrans;
    
    #region Base
    /// <summary>
    /// False from Open until a successful base-info reply, so Update does no label or banner work
    /// before the sprite list exists.
    /// </summary>
    private bool m_bBaseNetData;
    /// <summary>
    /// Caches nodes and components, wires the drag panel and prepares the flower-list pool. Open
    /// relies on every field set here being non-null.
    /// </summary>
    public override void Init() {
        base.Init();

            ParserNeedTrans(new[] {
                "sprite_compound_root",
                "sprite_take_back_root",
                "sprite_btn",
                "show_num",
                "dragging_move_screen_root",
                "surprise_egg",
                "level_exit",
                "sprite_state",
                "sprite_ui",
                "incubator_notice_root",
                "flower_scene_feed_root",
                "enegy_exp_item_root",
            });
            // Parent of every sprite view. Lookups in the server callbacks compare these
            // children's names against uid strings, and its childCount feeds the shown-sprite
            // ratio.
            m_spRoot = GetNode("sprite_compound_root");

            m_drag = GetNode("drag_panel").GetComponet<DragMono>();
            // Added once per Init and removed only in UnInit, so they stay attached across Close
            // and Open.
            m_drag.onPress += OnPressOver;
            m_drag.onDragEvent += OnDragEventOver;

            m_surpriseNode = GetNode("surprise_egg");

            m_levelExit = GetNode("level_exit");
            m_spriteState = GetNode("sprite_state");
            m_hook_uicm_root = GetNode("hook_uicm_root");

            m_operation = m_spriteState.transform.ExChild("operation").ExComponet<TabGroup>();
            m_speedUpStatus = m_spriteState.transform.ExChild("speed_up_status").ExComponet<TabGroup>();

            m_feedingStatus = GetNode("sprite_ui").transform.ExChild("feeding_status");
            m_flowerSceneFeedRoot = GetNode("flower_scene_feed_root");
            m_enegyExpItemRoot = GetNode("enegy_exp_item_root");

            m_incubator_notice_root = GetNode("incubator_notice_root");

            m_sv_scroll_view = this.transform.ExChild("scroll_view").ExComponet<UIScrollView>();
            m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
            // The list starts empty and is filled or resized in place by the instantiator each
            // time the flower list is rebuilt.
            m_objIns_scroll_view = new ObjInstantian();
            m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
            m_items_scroll_view = new List<Transform>();
    }

    public override void Open() {
        base.Open();
        // Cleared on every Open so the throttled refreshes in Update wait for this session's
        // base-info reply.
        m_bBaseNetData = false;
        
        // Message-bus events raised by sprite views and the package UI; each has a matching
        // RemoveListen in Close.
        MsgManager.AddListner(MsgDef.DragStartSprite, SpriteDragStart);
        MsgManager.AddListner(MsgDef.DragEndSprite, SpriteDragEnd);
        MsgManager.AddListner(MsgDef.LongPressSprite, SpriteLongPress);
        MsgManager.AddListner(MsgDef.CompoundSprite, SpriteCompound);
        MsgManager.AddListner(MsgDef.DragShowSprite, DragSpriteOut);
        MsgManager.AddListner(MsgDef.ClickShowSprite, ClickShowSp);
        MsgManager.AddListner(MsgDef.ClickSceneSprite, ClickSceneSprite);
        
        // Model events fire when server replies arrive, so requests sent elsewhere in this class
        // complete in these handlers.
        SpriteCompoundModel.OnGetSpriteSceneBaseInfo += GetSpriteSceneBaseInfo;
        SpriteCompoundModel.OnChangeSpriteLocation += ChangeSpriteLocationOver;
        SpriteCompoundModel.OnSpriteCompoundOver += SpriteCompoundOver;
        SpriteCompoundModel.OnSpeedUpSprite += OnSpeedUpSpriteOver;
        SpriteCompoundModel.OnReapSprite += OnReapSpriteOver;
        FlowerBasketModel.OnGetAllPlantFlower += OnGetAllPlantFlowerOver;
        SpriteCompoundModel.OnFeedSprite += OnFeedSprite;

        // Blanks the level labels first so stale text is not shown until RefreshShowNum fills
        // them.
        RefreshDefault();

        // Refresh destroys the old views and sends the base-info request, so the view set is
        // rebuilt from the reply.
        Refresh();
        HideSpTakeBack();
        ShowLeftRightTouch(false);
        RefreshIncubatorNotice();
    }

    public override void Close() {
        base.Close();

        MsgManager.RemoveListen(MsgDef.DragStartSprite, SpriteDragStart);
        MsgManager.RemoveListen(MsgDef.DragEndSprite, SpriteDragEnd);
        MsgManager.RemoveListen(MsgDef.LongPressSprite, SpriteLongPress);
        MsgManager.RemoveListen(MsgDef.CompoundSprite, SpriteCompound);
        MsgManager.RemoveListen(MsgDef.DragShowSprite, DragSpriteOut);
        MsgManager.RemoveListen(MsgDef.ClickShowSprite, ClickShowSp);
        MsgManager.RemoveListen(MsgDef.ClickSceneSprite, ClickSceneSprite);
        
        SpriteCompoundModel.OnGetSpriteSceneBaseInfo -= GetSpriteSceneBaseInfo;
        SpriteCompoundModel.OnChangeSpriteLocation -= ChangeSpriteLocationOver;
        SpriteCompoundModel.OnSpriteCompoundOver -= SpriteCompoundOver;
        SpriteCompoundModel.OnSpeedUpSprite -= OnSpeedUpSpriteOver;
        FlowerBasketModel.OnGetAllPlantFlower -= OnGetAllPlantFlowerOver;
        SpriteCompoundModel.OnReapSprite -= OnReapSpriteOver;
        SpriteCompoundModel.OnFeedSprite -= OnFeedSprite;
    }

    public override void UnInit() {
        base.UnInit();

        m_drag.onPress -= OnPressOver;
        m_drag.onDragEvent -= OnDragEventOver;
    }

    /// <summary>
    /// DeleteSprite runs before RefreshSp so the views built from the reply do not add to leftover
    /// ones; feeding mode is also left on every refresh.
    /// </summary>
    public override void Refresh() {
        base.Refresh();

        DeleteSprite();
        RefreshSp();
        RefreshSurprise();

        ExitFeedingStatus();

        RefreshSpritePackageUICM();
    }

    /// <summary>
    /// Runs every frame, but both refreshes throttle themselves by frameCount (every 30th and every
    /// 10th frame).
    /// </summary>
    protected override void Update() {
        base.Update();

        if (m_bBaseNetData) {
            RefreshShowNum();
            RefreshSpriteBannerTick();
        }
    }
    #endregion

    /// <summary>
    /// Also hides the outdoor_sp_com_pos node under hook_uicm_root, found through this transform
    /// rather than through GetNode.
    /// </summary>
    private void RefreshDefault() {
        var lvTrans = m_levelExit.transform.ExChild("gardener_level");
        lvTrans.ExChild("garden_name_lb").ExLabel().text = string.Empty;
        lvTrans.ExChild("lv").ExLabel().text = string.Empty;
        lvTrans.ExChild("ratio").ExLabel().text = string.Empty;
        lvTrans.ExChild("experience").ExLabel().text = string.Empty;
        this.transform.ExChild("hook_uicm_root").ExChild("outdoor_sp_com_pos").ExSetActive(false);
    }

    public void RefreshIncubatorNotice() {
        // Hides the incubator notice unconditionally; nothing here ever sets it active.
        m_incubator_notice_root.active = false;
    }

    /// <summary>
    /// Works out whether any outdoor task is pending: food empty while at home, seeds available
    /// with fewer than 22 plants, manure usable on an unripe plant, or plant-study work ready.
    /// Timestamps are in milliseconds and are divided by 1000 to get seconds.
    /// </summary>
    public void RefreshOutdoorNotice() {
        bool hasNotice = false;
        
        if (LuggageDeskModel.IsFoodEmpty() && IndoorModel.IsInHome()) hasNotice = true;
        
        var plantList = PlantModel.GetPlantList();
        if (PlantModel.HaveSeed() && plantList.Count < 22) hasNotice = true;

        for (int i = 0, count = plantList.Count; i < count; i++) {
            if (plantList[i].status != PlantStatus.Mature) {
                var currentTimeStamp = TimeUtil.GetLocalCurrentTimeStamp();
                // Despite its name, timeLeft holds elapsed seconds: a plant last updated 10,000 ms
                // ago gives 10, and a toManureTime of 30 then leaves 20 > 0.
                var timeLeft = (currentTimeStamp - plantList[i].lastTimestamp) / 1000;
            
                if (plantList[i].toManureTime - (int)timeLeft > 0 && PlantModel.HasManure()) {
                    hasNotice = true;
                }
            }
        }
        
        var timeStamp = TimeUtil.GetLocalCurrentTimeStamp();
        var timePass = (timeStamp - Singleton<PlayerData>.Instance.plantStudyData.lastTimestamp) / 1000;
        // Remaining seconds are the stored remaining time minus the seconds passed since the
        // stored timestamp, e.g. 120 − 150 = −30, which counts as finished.
        var timeLeft2 = Singleton<PlayerData>.Instance.plantStudyData.remainTime - timePass;
        
        var timePass1 = (timeStamp - Singleton<PlayerData>.Instance.plantStudyData.lastTaskTimestamp) / 1000;
        var timeLeft3 = Singleton<PlayerData>.Instance.plantStudyData.taskRemainTime - timePass1;

        // Given the parentheses, the study timer counts only while Processing, whereas an
        // available task or an elapsed task timer counts in any study state.
        if ((PlantStudyModel.GetPlantStudyState() == PlantStudyState.Processing && timeLeft2 <= 0) || (PlantStudyModel.GetHasPlantTask() || timeLeft3 <= 0)) {
            hasNotice = true;
        }

    }
    #region hook uicm
    private void RefreshSpritePackageUICM() {
        // Assumes the SpritePackageUICM child exists under hook_uicm_root.
        m_hook_uicm_root.GetChild("SpritePackageUICM").GetComponet<SpritePackageUICM>().Refresh();
    }
    #endregion

    public void RefreshSurprise() {
        m_surpriseNode.active = SpriteModel.IsUnluckSurprise1();
    }

    #region On Click / Drag On

    /// <summary>
    /// Makes the tapped sprite the banner's subject. If the model no longer has it,
    /// RefreshSpriteState clears the uid and collapses the banner. Otherwise the banner expands,
    /// and a Full sprite is reaped at once.
    /// </summary>
    private void ClickSceneSprite(Hashtable param) {
        SpriteControl sc = (SpriteControl)param["sprite_control"];
        this.m_clickSpUid = sc.uid;

        var item = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);
        if (item == null) {
            RefreshSpriteState();
            return;
        }
        var oldStatus = item.stateNow;

        RefreshSpriteState();
        Banner2Sprite();

        // Reads the state after RefreshSpriteState, so a banner tick that had locally forced Full
        // also triggers the reap here.
        if (item.stateNow == SpriteSceneStatus.Full) {
            SpriteCompoundModel.ReapSpriteReq(m_clickSpUid);
        }
    }

    /// <summary>
    /// Expects gid and lv as boxed ints (DragSpriteOut expects strings). A passing CheckShowSp
    /// sends a put-out request whose reply, in ChangeSpriteLocationOver, builds the view at a
    /// random area position.
    /// </summary>
    public void ClickShowSp(Hashtable param) {
        int gid = (int)param["gid"];
        int lv = (int)param["lv"];
        bool result = SpriteCompoundModel.CheckShowSp(gid, lv);
        if (result) {
            SpriteCompoundItem sp = SpriteCompoundModel.GetSpriteInPack(gid, lv);
            if (sp != null)
                SpriteCompoundModel.ChangeSpriteLocationReq(sp.uid, true);
        } else {
            // Shown when CheckShowSp rejects the sprite; the text comes from the language table.
            var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            ui.Refresh(string.Empty, LanguageModel.GetLabel(3000036), MessageBoxType.MB_Ok, true);
        }
    }

    public void SpriteCompound(Hashtable param) {
        Vector2 compound_target = (Vector2)param["compound_target"];
        SpriteControl sp1 = (SpriteControl)param["sprite_control"];
        // The coroutine ends after opening the window; the surprise egg is refreshed when that
        // window closes.
        StartCoroutine(RollLowHighCoroutine(compound_target, sp1));
    }

    /// <summary>
    /// Opens the compound-success window with the sprite's current gid and level and ends
    /// immediately.
    /// </summary>
    IEnumerator RollLowHighCoroutine(Vector2 average, SpriteControl sc) {
        Transform parent = sc.transform.parent;
        AreaObj area = sc.curArea;
        int gid = sc.gid;
        int lv = sc.lv;

        //play success anim
        var ui = GlobalMonoSingleton<WindowManager>.Instance
            .OpenWindow(WindowDef.SpriteCompoundSuccUI, gid, lv) as SpriteCompoundSuccUI;
        ui.onCloseEvent += () => {
            RefreshSurprise();
        };
        yield break;
    }

    /// <summary>
    /// Server reply to a compound. Both source views must still be under m_spRoot; if either is
    /// gone, the reply only logs.
    /// </summary>
    public void SpriteCompoundOver(bool bSuc, string errorMsg, int uid1, int uid2, int nuid, SpriteSceneStatus nowStatus) {
        if (bSuc) {
            SpriteControl sprite1 = null, sprite2 = null;
            // The loop does not break, so if names repeat, the last match wins.
            for (int i = 0, count = m_spRoot.childCount; i < count; i++) {
                if (m_spRoot.GetChild(i).name == uid1.ToString()) {
                    sprite1 = m_spRoot.GetChild(i).GetComponent<SpriteControl>();
                }

                if (m_spRoot.GetChild(i).name == uid2.ToString()) {
                    sprite2 = m_spRoot.GetChild(i).GetComponent<SpriteControl>();
                }
            }

            if (null == sprite1 || null == sprite2) {
                Debug.Log("合成的精灵不存在！！");
                return;
            }

            CompoundSprite(sprite1, sprite2, nuid, nowStatus);
        } else {
            Debug.Log("精灵合成失败！！ " + errorMsg);
        }
    }

    /// <summary>
    /// Disables both colliders so the merging pair ignores touches, puts both into the Compound
    /// state aimed at their midpoint, destroys them, and shows the success window. The new sprite's
    /// view is built only after that window closes.
    /// </summary>
    public void CompoundSprite(SpriteControl sprite1, SpriteControl sprite2, int uid, SpriteSceneStatus nowStatus) {
        //强制关闭碰撞体
        sprite1.GetComponent<BoxCollider2D>().enabled = false;
        sprite2.GetComponent<BoxCollider2D>().enabled = false;

        // Midpoint of the two local positions, e.g. (100, 0) and (300, 40) give (200, 20).
        Vector2 average =
            (Vector2)((sprite1.transform.localPosition + sprite2.transform.localPosition) / 2);

        sprite1.param["compound_target"] = average;
        sprite1.fsm.SetState(SpriteAct.Compound, sprite1.param, true);

        sprite2.param["compound_target"] = average;
        sprite2.fsm.SetState(SpriteAct.Compound, sprite2.param, true);

        // Unity's Destroy takes effect at the end of the frame, so the state changes above still
        // run on live objects.
        Destroy(sprite1.gameObject);
        Destroy(sprite2.gameObject);


        // Looks up the merged sprite by its new uid and shows the window at item.lv − 1, e.g.
        // level 2 for a new level-3 sprite.
        var item = SpriteCompoundModel.GetSpriteInScene(uid);
        var ui = GlobalMonoSingleton<WindowManager>.Instance
            .OpenWindow(WindowDef.SpriteCompoundSuccUI, item.gid, item.lv - 1) as SpriteCompoundSuccUI;
        ui.onCloseEvent += () => {
            // The new view is placed at the old midpoint and given sprite1's area rather than a
            // random one.
            InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) => {
                go.transform.localPosition = (Vector3)average;
                go.GetComponent<SpriteControl>().curArea = sprite1.curArea;
                RefreshSurprise();
            });
        };
    }

    /// <summary>
    /// Children are copied to a list first so destroying them does not disturb the enumeration of
    /// m_spRoot.
    /// </summary>
    private void DeleteSprite() {
        List<Transform> toDelete = new List<Transform>();
        foreach (Transform child in m_spRoot) {
            toDelete.Add(child);
        }

        for (int i = 0; i < toDelete.Count; i++) {
            Destroy(toDelete[i].gameObject);
        }
    }

    /// <summary>
    /// Handles a sprite dragged out of the package. gid and lv arrive as strings, so int.Parse
    /// throws on null or non-numeric values. The view follows the pointer until release, then a
    /// put-out request goes to the server. ChangeSpriteLocationOver then finds this view by name,
    /// or destroys it if the server refuses.
    /// </summary>
    private void DragSpriteOut(Hashtable param) {
        string gidStr = param["gid"] as string;
        string lvStr = param["lv"] as string;

        int gid = int.Parse(gidStr);
        int lv = int.Parse(lvStr);

        bool result = SpriteCompoundModel.CheckShowSp(gid, lv);
        if (!result) {
            var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            ui.Refresh(string.Empty, LanguageModel.GetLabel(3000036), MessageBoxType.MB_Ok, true);
            return;
        }

        var selectSp = SpriteCompoundModel.GetSpriteInPack(gid, lv);

        if (null == selectSp) {
            Debug.Log("背包中不存在该精灵！");
            return;
        }

        InstSprite(m_spRoot, selectSp.gid, selectSp.lv, selectSp.uid, (spView) => {
            // Starts at the root's origin; FollowMouseMove moves it from there.
            spView.transform.localPosition = Vector3.zero;

            var sp = spView.GetComponent<SpriteControl>();
            var areas = Singleton<AreaManager>.Instance.GetAreas(sp.areaFlags);
            // Without a matching area, the view is left at the origin with no follower attached
            // and no request sent.
            if (areas.Count == 0)
            {
                Debug.LogError("area obj count = 0");
                return;
            }
            sp.SetCurArea(areas[0]);

            var dragSp = spView.AddComponent<FollowMouseMove>();
            sp.gameObject.SendMessage("OnDragStart");
            dragSp.releaseAction = () => {
                // The follower component is removed 0.1 s after release; the request is sent
                // immediately.
                Destroy(dragSp, 0.1f);
                sp.gameObject.SendMessage("OnDragEnd");
                SpriteCompoundModel.ChangeSpriteLocationReq(selectSp.uid, true);
            };
        });
    }

    /// <summary>
    /// flags picks the areas to highlight; the edge zones are shown so the scene can scroll while
    /// the sprite is held.
    /// </summary>
    public void SpriteDragStart(Hashtable param) {
        var flags = (int)param["flags"];
        m_curDragSC = (SpriteControl)param["sprite_control"];
        Singleton<AreaManager>.Instance.HighLightArea(flags);
        ShowLeftRightTouch(true);
    }

    public void SpriteDragEnd(Hashtable param) {
        ShowLeftRightTouch(false);
        m_curDragSC = null;
    }

    /// <summary>
    /// Long press selects the sprite for take-back; the selection persists after HideSpTakeBack and
    /// is used by the confirm button.
    /// </summary>
    public void SpriteLongPress(Hashtable param) {
        m_selectSp = (SpriteControl)param["sprite_control"];
        ShowSpTakeBack();
        Banner2Normal();
    }
    #endregion
    #region Feed
    /// <summary>
    /// Server reply to FeedSpriteReq. Only a sprite that still has an entry in spriteDic gets its
    /// status refreshed and its eat animation finished.
    /// </summary>
    private void OnFeedSprite(bool succ, string err, int uid) {
        if (succ) {
            var dic = SpriteCompoundSceneObjCollection.spriteDic;
            if (dic.ContainsKey(uid)) {
                var control = dic[uid];
                control.RefreshSpriteStatus();
                control.EatOver();
            }
        } else {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// Refreshes trainer name, level and experience every 30th frame. A call from another method
    /// does nothing unless it lands on such a frame.
    /// </summary>
    public void RefreshShowNum() {
        if ((UnityEngine.Time.frameCount % 30) != 0) return;
        int lv = SpriteCompoundModel.GetTrainerLv();
        var tranerName = SpriteCompoundModel.GetTrainerName();
        int nowExperience = SpriteCompoundModel.GetNowExperience();
        int sumExperience = SpriteCompoundModel.GetSumExperience();

        var lvTrans = m_levelExit.transform.ExChild("gardener_level");
        lvTrans.ExChild("garden_name_lb").ExSetLocalLabel(tranerName);
        lvTrans.ExChild("lv").ExLabel().text = lv.ToString();
        // Float division, e.g. 45 / 100 gives 0.45. A zero sum gives Infinity or NaN rather than
        // an exception.
        lvTrans.ExChild("progress_bar").ExComponet<UIProgressBar>().value =
            (float)nowExperience / (float)sumExperience;
        // Shows the number of views currently under m_spRoot against MaxShowSp.
        lvTrans.ExChild("ratio").ExSetLocalLabelParam(m_spRoot.childCount.ToString(),
            SpriteCompoundModel.MaxShowSp.ToString());
        lvTrans.ExChild("experience").ExSetLabel(nowExperience.ToString() + "/" + sumExperience.ToString());
    }

    public void ShowLeftRightTouch(bool show) {
        BetterTransform leftRightFrame = GetNode("dragging_move_screen_root");
        leftRightFrame.active = show;
    }

    /// <summary>
    /// Pops the take-back panel at the sprite's world position, with walking disabled and the
    /// Dragging state set so the sprite holds still. The panel scales from 0.65 to 1 over 0.25 s
    /// with an OutBack ease.
    /// </summary>
    public void ShowSpTakeBack() {
        if (null == m_selectSp) return;
        var back = GetNode("sprite_take_back_root");
        back.active = true;
        back.transform.position = m_selectSp.transform.position;
        m_selectSp.fsm.EnableState(SpriteAct.Walk, false);
        m_selectSp.fsm.SetState(SpriteAct.Dragging, null, false);
        back.transform.localScale = new Vector3(0.65f, 0.65f, 1f);
        back.transform.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);
    }

    /// <summary>
    /// Re-enables walking, but keeps m_selectSp so later handlers can still read it.
    /// </summary>
    public void HideSpTakeBack() {
        if (null != m_selectSp) {
            m_selectSp.fsm.EnableState(SpriteAct.Walk, true);
        }

        var back = GetNode("sprite_take_back_root");
        back.active = false;
    }
    #endregion
    #region Scene Sp

    public void RefreshSp() {
        // Only sends the request; the views are built in GetSpriteSceneBaseInfo.
        SpriteCompoundModel.GetSpriteSceneBaseInfoReq();
    }

    /// <summary>
    /// Base-info reply. On success it enables the Update refreshes and builds a view at a random
    /// area position for each sprite in the model list; on failure it shows the error.
    /// </summary>
    public void GetSpriteSceneBaseInfo(bool succ, string err) {
        if (succ) {
            m_bBaseNetData = true;
            List<SpriteCompoundItem> allList = SpriteCompoundModel.GetSpriteList();

            for (int i = 0; i < allList.Count; i++) {
                var item = allList[i];
                InstSprite(m_spRoot, item.gid, item.lv, item.uid, go => {
                    var sp = go.GetComponent<SpriteControl>();
                    InitRandomSpAreaPos(sp);
                });
            }
        } else {
            MessageBoxHelper.HandleErr(err);
        }
        
        RefreshShowNum();
    }
    
    public void ShowSprite(SpriteCompoundItem item) {
        if (item != null)
                InstSprite(m_spRoot, item.gid, item.lv, item.uid, (go) => {
                    var sp = go.GetComponent<SpriteControl>();
                    InitRandomSpAreaPos(sp);
                });
    }

    /// <summary>
    /// Reply to a put-out (ToPut) or take-back request; uid names the view. On success the package
    /// UI is refreshed first. On a failed put-out, the view built for the drag is removed.
    /// </summary>
    public void ChangeSpriteLocationOver(bool bSuc, string errorMsg, bool ToPut, int uid) {
        if (bSuc) {
            var ui = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
            ui.RefreshSprite();
            if (ToPut) {
                GameObject go = null;
                // The loop does not break, so the last child with this name is used.
                for (int i = 0, count = m_spRoot.childCount; i < count; i++) {
                    if (m_spRoot.GetChild(i).name == uid.ToString()) {
                        go = m_spRoot.GetChild(i).gameObject;
                    }
                }

                // A view already exists after a drag-out, so only its status is reset; a put-out
                // from a click has no view yet and gets one built below.
                if (go != null) {
                    //重置精灵状态
                    var dic = SpriteCompoundSceneObjCollection.spriteDic;
                    if (dic.ContainsKey(uid)) {
                        var control = dic[uid];
                        control.RefreshSpriteStatus();
                    }
                    return;
                }

                var list = SpriteCompoundModel.GetSpriteList();
                for (int i = 0, count = list.Count; i < count; i++) {
                    if (list[i].uid == uid) {
                        var item = list[i];
                        InstSprite(m_spRoot, item.gid, item.lv, item.uid, (spView) => {
                            var sp = spView.GetComponent<SpriteControl>();
                            InitRandomSpAreaPos(sp);
                        });
                        return;
                    }
                }
            } else {
                // Take-back hands the view to TakeBackToPack rather than destroying it here.
                for (int i = 0, count = m_spRoot.childCount; i < count; i++) {
                    if (m_spRoot.GetChild(i).name == uid.ToString()) {
                        var child = m_spRoot.GetChild(i);
                        child.GetComponent<SpriteControl>().TakeBackToPack();
                        return;
                    }
                }
            }
        } else {
            Debug.Log("收回或放出精灵失败!！" + errorMsg);
            if (ToPut) {
                for (int i = 0, count = m_spRoot.childCount; i < count; i++) {
                    if (m_spRoot.GetChild(i).name == uid.ToString()) {
                        var child = m_spRoot.GetChild(i);
                        // Detaching drops the view from m_spRoot at once, so name lookups and the
                        // ratio count ignore it during the 1 s before it is destroyed.
                        child.parent = null;
                        Destroy(child.gameObject, 1f);
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Speed-up reply. It makes the sped-up sprite the banner's subject, updates the selected
    /// flower's shown count, and refreshes that sprite's view.
    /// </summary>
    public void OnSpeedUpSpriteOver(bool succ, string err, int uid) {
        if (succ) {
            m_clickSpUid = uid;
            RefreshSpeedUP();
            RefreshSpeedUpSelectFlowerItem();
            var dic = SpriteCompoundSceneObjCollection.spriteDic;
            if (dic.ContainsKey(uid)) {
                var control = dic[uid];
                control.RefreshSpriteStatus();
                control.EatOver();
            }
        } else {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// Reap reply. A null energy item counts as 0 energy; the experience and energy pickups are
    /// spawned under m_enegyExpItemRoot.
    /// </summary>
    public void OnReapSpriteOver(bool succ, string err, int uid, int exp, SpriteEnegyItem item) {
        if (succ) {
            if (SpriteCompoundSceneObjCollection.spriteDic.ContainsKey(uid)) {
                var control = SpriteCompoundSceneObjCollection.spriteDic[uid];
                control.RefreshSpriteStatus();
                int enegy = item == null ? 0 : item.count;
                control.GainFullSp(exp, enegy, m_enegyExpItemRoot.transform);
            }
            RefreshSpeedUP();
        } else {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// Flower-list reply. Refreshes the banner and rebuilds the list from the new data.
    /// </summary>
    private void OnGetAllPlantFlowerOver(bool succ, string err) {
        if (succ) {
            RefreshSpeedUP();
            RefreshSpeedUPItem();
        } else {
            MessageBoxHelper.HandleErr(err);
        }
    }

    /// <summary>
    /// Picks a random area matching the sprite's flags, falling back to all areas when none match,
    /// and sets the sprite's world position to a random point inside it.
    /// </summary>
    public void InitRandomSpAreaPos(SpriteControl sp) {
        var areas = Singleton<AreaManager>.Instance.GetAreas(sp.areaFlags);
        if (areas.Count == 0) {
            areas = Singleton<AreaManager>.Instance.GetAllAreas();
        }

        int index = RandomUtil.RandomInt(0, areas.Count);
        AreaObj area = areas[index];
        sp.curArea = area;
        sp.transform.position = (Vector3)area.RandomPos();
    }

    /// <summary>
    /// Wraps the collection's InstSprite. The drag panel's scale is copied to the view's
    /// DragDropItem only when a callback is given, e.g. a panel scale of (0.8, 0.8, 1) becomes
    /// (0.8, 0.8).
    /// </summary>
    public void InstSprite(Transform parent, int gid, int lv, int uid, Action<GameObject> onComplete = null) {
        SpriteCompoundSceneObjCollection.InstSprite(parent, gid, lv, uid, (go) => {
            if (onComplete != null) {
                var dragDrop = go.GetComponent<DragDropItem>();
                dragDrop.scale = (Vector2)m_drag.transform.localScale;
                onComplete(go);
            }
        });
    }

    public void RefreshSpriteStatus(int uid) {
        var item = SpriteCompoundModel.GetSpriteItemByUid(uid);
        if (item == null) return;
    }
    #endregion
    #region Touch Drag Move
    //move screen event
    private void OnPressOver(bool press) {
        // Only the press-down collapses the banners; release does nothing.
        if (press)
            Banner2Normal();
    }

    private void OnDragEventOver() {
        Banner2Normal();
    }
    #endregion
    #region Banner

    private IEnumerator OnClick_surprise_egg(Hashtable param) {
        // Opens SurpriseUI asynchronously with the argument "2".
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SurpriseUI, null, "2");
        yield break;
    }

    /// <summary>
    /// Jelly-bounces the tapped egg and makes its sibling "bird" hop. A tap while the bird is still
    /// tweening only bounces the egg, which keeps the hop tweens from stacking.
    /// </summary>
    private IEnumerator OnClick_dan1(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("SpriteCompoundScene/Sprite_ClickEgg");
        Transform trans = param["transform"] as Transform;
        FunAnimation.FunJelly(trans, 0.02f, 10, 1.0f, false);

        var birdAni = trans.parent.Find("bird");
        if (DOTween.IsTweening(birdAni))
        {
            yield break;
        }
        var config = birdAni.GetComponent<FrameConfigAnimationAtlas>();
        config.Play(0);
        
        // The bird rises 100 units over 0.5 s, then returns linearly over 1.5 s after a 0.5 s
        // delay, e.g. from y = 20 to 120 and back by 2.0 s, then switches to animation 1.
        var pos = birdAni.localPosition;
        var upPos = pos.y + 100;
        birdAni.DOLocalMoveY(upPos, 0.5f);
        birdAni.DOLocalMoveY(pos.y, 1.5f).SetEase(Ease.Linear).SetDelay(0.5f).OnComplete(() =>
        {
            config.Play(1);
        });
    }

    private IEnumerator OnClick_dan2(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("SpriteCompoundScene/Sprite_ClickEgg");
        Transform trans = param["transform"] as Transform;
        FunAnimation.FunJelly(trans, 0.02f, 10, 1.0f, false);
        yield break;
    }

    private IEnumerator OnClick_enter_outdoor_scene(Hashtable param) {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    private IEnumerator OnClick_enter_incubator_scene(Hashtable param) {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    private IEnumerator OnDragOut_house_up_area2(Hashtable param) {
        GameObject go = (GameObject)param["operation"];
        Debug.LogFormat("Event : OnDragOut_house_up_area2 {0}", go.name);
        yield break;
    }

    private IEnumerator OnDragOver_house_up_area2(Hashtable param) {
        Debug.Log("Event : OnDragOver_house_up_area2");
        yield break;
    }

    /// <summary>
    /// Leaving an edge zone stops the scroll and clears the delta callback, so the held sprite
    /// stops being offset.
    /// </summary>
    private IEnumerator OnDragOut_rigth_touch(Hashtable param) {
        m_drag.StopMove();
        m_drag.onMoveDelta = null;
        yield break;
    }

    private IEnumerator OnDragOut_left_touch(Hashtable param) {
        m_drag.StopMove();
        m_drag.onMoveDelta = null;
        yield break;
    }

    /// <summary>
    /// Holding a sprite over the right zone scrolls the scene; each move delta is subtracted from
    /// the held sprite, e.g. a delta of (5, 0) lowers its local x by 5.
    /// </summary>
    private IEnumerator OnDragOver_rigth_touch(Hashtable param) {
        m_drag.ToRight();
        m_drag.Steady();
        m_drag.onMoveDelta = delta => {
            if (null != m_curDragSC)
                m_curDragSC.transform.localPosition -= (Vector3)delta;
        };
        yield break;
    }

    private IEnumerator OnDragOver_left_touch(Hashtable param) {
        m_drag.ToLeft();
        m_drag.Steady();
        m_drag.onMoveDelta = delta => {
            if (null != m_curDragSC)
                m_curDragSC.transform.localPosition -= (Vector3)delta;
        };
        yield break;
    }

    /// <summary>
    /// Takes back the long-pressed sprite. A Hungry sprite goes straight to the request; any other
    /// state first asks for confirmation and, on OK, marks the sprite Hungry locally. The panel
    /// hides as soon as this handler runs, not when the box is answered.
    /// </summary>
    private IEnumerator OnClick_tab_back_ok_btn(Hashtable param) {
        if (null != m_selectSp) {
            SpriteCompoundItem itemData = SpriteCompoundModel.GetSpriteItemByUid(m_selectSp.uid);
            if (null == itemData) {
                yield break;
            }

            if (itemData.stateNow == SpriteSceneStatus.Hungry) {
                // The uid is parsed from the view's name, so the name must be numeric.
                int uid = int.Parse(m_selectSp.name);
                SpriteCompoundModel.ChangeSpriteLocationReq(uid, false);
            } else {
                var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
                ui.Refresh(string.Empty, LanguageModel.GetLabel(460), MessageBoxType.MB_OkCancle, true);
                ui.onOkEvent = () => {
                    // m_selectSp is read when OK is pressed, so a long press made in between
                    // changes which sprite is taken back.
                    int uid = int.Parse(m_selectSp.name);
                    SpriteCompoundModel.ChangeSpriteLocationReq(uid, false);
                    SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(m_selectSp.uid);

                    if (null != item) {
                        //收回时客户端强制设置成饥饿状态;
                        item.stateNow = SpriteSceneStatus.Hungry;
                    }
                };
            }
        }

        HideSpTakeBack();
        yield break;
    }

    private IEnumerator OnPress_tab_back_cancel_btn(Hashtable param) {
        HideSpTakeBack();
        yield break;
    }

    IEnumerator OnClick_sprite_btn(Hashtable param) {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriterPokedexUI);
        yield break;
    }

    /// <summary>
    /// Highlights the tapped flower item and records its gid from param1 (int.Parse throws if it is
    /// not numeric), un-highlighting the previous item first.
    /// </summary>
    IEnumerator OnClick__p__p_flower_item(Hashtable param) {
        Transform trans = param["transform"] as Transform;
        string param1 = param["param1"] as string;

        if (null != m_selecrFlowerTrans) {
            m_selecrFlowerTrans.ExChild("mask_bg").ExSetActive(false);
        }

        m_selecrFlowerTrans = trans;
        m_selecrFlowerTrans.ExChild("mask_bg").ExSetActive(true);

        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        m_flowerGid = int.Parse(param1);

        yield break;
    }

    public void MoveToIncubatorRoomImi() {
        m_drag.ToLeftImi();
    }

    public Transform GetIncubatorRoomTran() {
        return GetNode("enter_incubator_scene").transform;
    }


    /// <summary>
    /// Opens the speed-up flower list with nothing selected, builds it from current data at once,
    /// and asks the server for fresh flowers, whose reply rebuilds the list again. Feeding mode is
    /// left.
    /// </summary>
    IEnumerator OnClick_jiasu_btn(Hashtable param) {
        FlowerBasketModel.GetAllFlowerReq();
        m_speedUpStatus.SetTab("scroll_view_root");
        m_flowerGid = ItemModel.InvalidateGID;
        m_selecrFlowerTrans = null;
        RefreshSpeedUPItem();

        ExitFeedingStatus();
        yield break;
    }

    IEnumerator OnClick_tack_back_btn(Hashtable param) {
        m_speedUpStatus.SetTab("normal");
        yield break;
    }

    IEnumerator OnClick_gain_full_btn(Hashtable param) {
        // Reaps only if a sprite is the banner's subject.
        if (m_clickSpUid != ItemModel.InvalidateGID) {
            SpriteCompoundModel.ReapSpriteReq(m_clickSpUid);
        }

        yield break;
    }

    /// <summary>
    /// Opens the Lua flower basket. Picking an item closes it and, if a sprite is still the
    /// banner's subject, sends FeedSpriteReq for that flower; the reply arrives in OnFeedSprite.
    /// </summary>
    IEnumerator OnClick_weiyang_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", true) as XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", (Action<Transform, int, int>)((trans, index, gid) => {
            ui.Close();
            if (m_clickSpUid == ItemModel.InvalidateGID) return;

            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/SpriteEatAndSpeedUp");

            SpriteCompoundModel.FeedSpriteReq(m_clickSpUid, gid);
        }));
        yield break;
    }

    #region feeding status

    /// <summary>
    /// Enters feeding mode for a flower: bounces the panel, collapses the banners, closes the
    /// package and menu UIs if present, and fills the panel. The flower must exist in
    /// GetFlowerByGid.
    /// </summary>
    public void EnterFeedingStatus(int gid) {
        var item = FlowerBasketModel.GetFlowerByGid(gid);
        if (item == null) return;

        FunAnimation.FunBigBounce(m_feedingStatus, 0.25f, 0.9f, 8, true);
        Banner2Normal();
        var spritePackageUICM = Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>();
        if (spritePackageUICM != null) spritePackageUICM.SetPackageOpen(false);

        var menu = Singleton<CMUIManager>.Instance.Find<SpriteMenuUICM>();
        if (menu != null) menu.SetMenuOpen(false);

        RefreshFeedingStatus(gid);
    }

    /// <summary>
    /// Records the gid as the feeding flower and fills the panel from GetFlowerByGidFake. A
    /// negative count shows "0", and a count of 0 or below also shows the mask, e.g. −1 gives "0"
    /// masked.
    /// </summary>
    public void RefreshFeedingStatus(int gid) {
        var item = FlowerBasketModel.GetFlowerByGidFake(gid);
        if (item == null) return;
        
        m_feedStatusFlowerGid = gid;
        m_feedingStatus.ExSetActive(true);
        m_feedingStatus.ExChild("icon").ExSetIconLimit(gid);
        m_feedingStatus.ExChild("lb").ExSetLocalLabel(item.nameLbid);
        if (item.count >= 0) {
            m_feedingStatus.ExChild("count_root").ExSetLabel((item.count).ToString());
        } else {
            m_feedingStatus.ExChild("count_root").ExSetLabel("0");
        }

        m_feedingStatus.ExChild("mask_bg").ExSetActive(item.count <= 0);
    }

    bool IsFeedingStatus() {
        return m_feedingStatus.gameObject.activeSelf;
    }

    /// <summary>
    /// Clearing the gid makes DropFlower2Scene a no-op until a flower is chosen again.
    /// </summary>
    void ExitFeedingStatus() {
        m_feedStatusFlowerGid = ItemModel.InvalidateGID;
        m_feedingStatus.ExSetActive(false);
    }

    IEnumerator OnClick_exit_feeding_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        ExitFeedingStatus();
        yield break;
    }

    /// <summary>
    /// Switches the feeding flower through the basket; the panel is refreshed before the basket
    /// closes.
    /// </summary>
    IEnumerator OnClick_flower_root(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI", true) as XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", (Action<Transform, int, int>)((trans, index, gid) => {
            RefreshFeedingStatus(gid);
            ui.Close();
        }));
        yield break;
    }
    #endregion
    #region speedup status
    /// <summary>
    /// Fills the banner title and head icon for the clicked sprite. If the model no longer has it,
    /// the selection is cleared and the banner collapses.
    /// </summary>
    private void RefreshSpriteState() {
        if (m_clickSpUid == ItemModel.InvalidateGID) return;

        var itemData = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);

        if (itemData == null) {
            m_clickSpUid = ItemModel.InvalidateGID;
            Banner2Normal();
            return;
        }

        m_spriteState.transform.ExChild("title")
            .ExChild("lv").ExSetLocalLabelParam(itemData.lv.ToString(), LanguageModel.GetLabel(itemData.spNameLbid));

        var spHeadIcon = SpriteHelper.GetSpriteHeadPortroit(itemData.gid, itemData.lv);
        m_spriteState.transform.ExChild("icon")
            .ExChild("tubiao").ExSetIconLimit(spHeadIcon);
    }

    /// <summary>
    /// Every 10th frame, updates the banner from the clicked sprite's state. Hungry shows feed with
    /// an empty bar, CollectEnergy shows speed up with a countdown and a partly filled bar, and any
    /// other state shows reap with a full bar.
    /// </summary>
    private void RefreshSpriteBannerTick() {
        if ((UnityEngine.Time.frameCount % 10) != 0) return;

        if (m_clickSpUid == ItemModel.InvalidateGID) return;

        long leftTimeSpeed = SpriteCompoundModel.GetLeftTimeByUid(m_clickSpUid);
        var spInfo = SpriteCompoundModel.GetSpriteItemByUid(m_clickSpUid);
        if (null == spInfo) return;

        if (spInfo.stateNow == SpriteSceneStatus.Hungry) {
            m_speedUpStatus.SetTab("normal");
            m_operation.SetTab("weiyang_btn");
            m_spriteState.transform.ExChild("title")
                .ExChild("juneng").ExSetLocalLabel((int)3000045);
            m_spriteState.transform.ExChild("title")
                .ExChild("time").ExSetActive(false);
            m_spriteState.transform.ExChild("progress_bar").ExComponet<UIProgressBar>().value = 0f;
        } else if (spInfo.stateNow == SpriteSceneStatus.CollectEnergy) {
            m_operation.SetTab("jiasu_btn");
            m_spriteState.transform.ExChild("title")
                .ExChild("juneng").ExSetLocalLabel((int)3000046);
            m_spriteState.transform.ExChild("title")
                .ExChild("time").ExSetActive(true);
            // The remaining milliseconds become whole seconds for the countdown label.
            int lefttime = (int)TimeUtil.Ms2Seconds(leftTimeSpeed);
            m_spriteState.transform.ExChild("title")
                .ExChild("time").ExLabel().text = TimeUtil.ParseTimeSecond(lefttime);
            // When the countdown reaches 0 the state is set to Full locally and the method reruns
            // at once; being in the same frame, it passes the frame check and takes the reap
            // branch.
            if (lefttime <= 0) { //处理状态服务器推送超时问题
                spInfo.stateNow = SpriteSceneStatus.Full;
                RefreshSpriteBannerTick();
            }
            // Fraction elapsed, e.g. totalTime 600,000 ms with 150,000 ms left gives 0.75.
            m_spriteState.transform.ExChild("progress_bar").ExComponet<UIProgressBar>().value =
                (spInfo.totalTime - leftTimeSpeed) * 1.0f / spInfo.totalTime;
        } else {
            m_operation.SetTab("gain_full_btn");
            m_speedUpStatus.SetTab("normal");
            m_spriteState.transform.ExChild("title")
                .ExChild("juneng").ExSetLocalLabel((int)3000054);
            m_spriteState.transform.ExChild("title")
                .ExChild("time").ExSetActive(false);
            m_spriteState.transform.ExChild("progress_bar").ExComponet<UIProgressBar>().value = 1f;
        }
    }

    private void RefreshSpeedUP() {
        if (m_clickSpUid == ItemModel.InvalidateGID) return;
        RefreshSpriteState();
    }

    /// <summary>
    /// Needs a clicked sprite, a chosen flower and a positive count of that flower; otherwise it
    /// shows a hint. The speed-up request's reply arrives in OnSpeedUpSpriteOver.
    /// </summary>
    IEnumerator OnClick_speed_up_btn(Hashtable param) {
        if (m_clickSpUid == ItemModel.InvalidateGID) yield break;

        if (m_flowerGid == ItemModel.InvalidateGID) {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000047));
            yield break;
        }

        var itemFlower = FlowerBasketModel.GetFlowerByGidFake(m_flowerGid);
        if (itemFlower == null || itemFlower.count <= 0) {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000048));
            yield break;
        }

        SpriteCompoundModel.SpeedUpSpriteReq(m_clickSpUid, m_flowerGid);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/SpriteEatAndSpeedUp");
        Debug.Log("点击确认加速");
    }

    /// <summary>
    /// Resizes the pooled items to the flower count and fills each one by index, so items[i] must
    /// exist for every pooled item; the grid is then re-laid out and the scroll reset.
    /// </summary>
    private void RefreshSpeedUPItem() {
        var items = FlowerBasketModel.GetAllPlantFlower(true, true);
        m_objIns_scroll_view.Instantiate(items.Count, ref m_items_scroll_view);
        for (int i = 0, count = m_items_scroll_view.Count; i < count; ++i) {
            var item = m_items_scroll_view[i];
            SetItemValue_flower(item, i, items[i]);
        }

        m_grid_scroll_view.Reposition();
        m_sv_scroll_view.ResetPosition();
    }

    /// <summary>
    /// Parses the index and gid back from the selected item's name, which SetItemValue_flower set
    /// through ExSetAllParam, and redraws only that item.
    /// </summary>
    private void RefreshSpeedUpSelectFlowerItem() {
        if (m_selecrFlowerTrans == null) return;

        int index = GetParamInt(m_selecrFlowerTrans.name);
        int gid = GetParamInt(m_selecrFlowerTrans.name, 1);
        var item = FlowerBasketModel.GetFlowerByGidFake(gid);

        SetItemValue_flower(m_selecrFlowerTrans, index, item);
    }

    private void SetItemValue_flower(Transform trans, int index, PlantFlowerItem data) {
        trans.ExSetAllParam(index, data.gid);
        trans.ExChild("bg").gameObject.SetActive(true);
        trans.ExChild("lb").gameObject.SetActive(true);
        trans.ExChild("lb").ExSetLocalLabel(data.nameLbid);
        trans.ExChild("count").gameObject.SetActive(true);
        trans.ExChild("count").ExSetLabel(data.count.ToString());
        trans.ExChild("tubiao").gameObject.SetActive(true);
        // The mask shows only on the transform that is currently selected, so a rebuild keeps the
        // highlight only if that same transform is reused.
        trans.ExChild("mask_bg").ExSetActive(m_selecrFlowerTrans == trans);

        string spriteName = PlantFlowerHelper.GetPlantFlowerIcon(data.gid);
        trans.ExChild("tubiao").ExSetIconLimit(spriteName);
    }

    #endregion

    #endregion
    #region Scene Banner Expand & Normal

    /// <summary>
    /// Collapses both banners to their default positions.
    /// </summary>
    public void Banner2Normal() {
        m_levelExit.transform.ExComponet<PopMoveAnimation>().MoveToDefault(false);
        m_spriteState.transform.ExComponet<PopMoveAnimation>().MoveToDefault(false);
    }

    /// <summary>
    /// Expands both banners for the clicked sprite and clears any flower chosen for speeding up,
    /// closing the flower list.
    /// </summary>
    public void Banner2Sprite() {
        m_selecrFlowerTrans = null;
        m_flowerGid = ItemModel.InvalidateGID;
        m_levelExit.transform.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        m_spriteState.transform.ExComponet<PopMoveAnimation>().MoveToTarget(false, false);
        m_speedUpStatus.SetTab("normal");
    }
    #endregion

    /// <summary>
    /// Drops one of the feeding flower into the scene. If none are left, feeding mode ends. The
    /// drop is recorded with true, and FlowerSceneDestory later settles it as eaten or recycled.
    /// </summary>
    private void DropFlower2Scene() {
        if (m_feedStatusFlowerGid == ItemModel.InvalidateGID) return;
        var flower = FlowerBasketModel.GetFlowerByGidFake(m_feedStatusFlowerGid);
        if (flower == null || flower.count <= 0) {
            ExitFeedingStatus();
            return;
        }

        var fc = SpriteCompoundSceneObjCollection.DropSceneFlower(
            m_feedStatusFlowerGid, FlowerSceneDestory, m_flowerSceneFeedRoot.transform);
        SpriteCompoundModel.DropRecyclingFlowerSceneItem(fc.gid, true);
        RefreshFeedingStatus(m_feedStatusFlowerGid);
    }

    /// <summary>
    /// Callback when a dropped flower is removed: an eaten flower is consumed; otherwise it is
    /// recorded with false. The panel count refreshes only if that flower is still the feeding
    /// flower.
    /// </summary>
    private void FlowerSceneDestory(FlowerControl flower) {
        if (flower.bEat) {
            SpriteCompoundModel.EatFlowerScene(flower.gid);
        } else {
            SpriteCompoundModel.DropRecyclingFlowerSceneItem(flower.gid, false);
        }

        if (flower.gid == m_feedStatusFlowerGid) {
            RefreshFeedingStatus(m_feedStatusFlowerGid);
        }
    }

    IEnumerator OnClick_incubator_notice_root() {
        // Confirming the message loads the incubator scene.
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(459), () => {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        }, null);
        yield break;
    }

    IEnumerator OnClick_illu_btn() {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(PromptType.SpritePrompt);
        yield break;
    }

    IEnumerator OnClick_feeding_full_screen(Hashtable param) {
        // Full-screen taps drop a flower only in feeding mode; otherwise DropFlower2Scene returns
        // at once.
        DropFlower2Scene();
        yield break;
    }

    IEnumerator OnClick_tack_back_bag_btn() {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Opens the take-back notice for the banner's current sprite, even if the uid is
        // InvalidateGID.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SpBackNoticeUI>().RefreshUIByUid(m_clickSpUid);
        yield break;
    }

    /// <summary>
    /// Dragging over an energy pickup starts its collection; exp pickups below work the same way.
    /// </summary>
    IEnumerator OnDragOver_enegy_scene_item(Hashtable param) {
        Transform trans = param["transform"] as Transform;
        EnegyControl sc = trans.ExComponet<EnegyControl>();
        sc.BeColleting();

        yield break;
    }

    IEnumerator OnDragOver_exp_scene_item(Hashtable param) {
        Transform trans = param["transform"] as Transform;
        ExpControl sc = trans.ExComponet<ExpControl>();
        sc.BeColleting();

        yield break;
    }
}
