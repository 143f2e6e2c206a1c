/*
 * Runs the outdoor scene: a draggable panorama with flower slots, plant plots, a day/night
 * background, mail, visiting friends, birds and a clickable elf, plus a plant mode that slides the
 * plant bars in. Open subscribes to model events and calls Refresh, which draws from cached model
 * data and sends a server refresh request. The server reply comes back through
 * GetOutdoorRefreshRet, which redraws everything and starts DoEvent to show queued timeline events
 * one window at a time. Update counts plant growth down locally each second and eases the selected
 * plot's timer label toward its real value. Selection is shared through curPlant, whose name is
 * the plot's 1-based index, together with isPlant and m_curPlantTimer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

public class OutdoorScene : SceneBase
{
    #region dragmono

    /// <summary>
    /// Panel that pans the panorama; the Focus methods move it by the negated local position of a
    /// target node, and its drag event hides the plot popup and highlight.
    /// </summary>
    private DragMono m_dragMono;

    #endregion

    #region node

    /// <summary>
    /// Tab group whose tab 0 is day and tab 1 is night; the current tab also holds easter_egg_root,
    /// where the elf is placed.
    /// </summary>
    private Transform m_dayNightRoot = null;
    private Transform m_spriteRoot = null;
    /// <summary>
    /// Children are flower slots, addressed directly by GrassItem.index.
    /// </summary>
    private Transform m_flowerRoot = null;
    /// <summary>
    /// Children are plant plots; RefreshPlant renames child i to i + 1, so a plot's name is its
    /// 1-based index, which later code parses back with int.Parse.
    /// </summary>
    private Transform m_plantRoot = null;
    private Transform m_friendNode = null;
    private Transform m_mailRoot = null;
    private Transform m_inHomeRoot = null;
    private Transform m_shopNode = null;
    private Transform m_lotteryNode = null;
    private Transform m_homeNode = null;
    /// <summary>
    /// Looked up again from the current day/night tab on each RefreshSpriteEgg, so it refers to
    /// whichever tab was showing at that moment.
    /// </summary>
    private Transform elf; 
    private Transform m_plant_top;
    private Transform m_plant_bottom;
    /// <summary>
    /// Popup over the selected plot holding collect_btn, fert_btn and the growth timer label.
    /// </summary>
    private Transform m_collectFert;

    private Transform m_warmAnimation;
    private Transform m_birdRoot;
    private Transform m_bluebirdRoot;

    private BetterTransform m_mysteryShopRoot;
    private BetterTransform m_adsRoot;
    /// <summary>
    /// Effect roots for the manure and removal animations; RefreshAll hides them, and they are
    /// shown only while their animation plays.
    /// </summary>
    private BetterTransform m_plantManureAniRoot;
    private BetterTransform m_plantRemoveAniRoot;

    /// <summary>
    /// Notice roots that the matching Refresh methods keep hidden.
    /// </summary>
    private BetterTransform m_putFoodNoticeRoot;
    private BetterTransform m_plantNoticeRoot;
    private BetterTransform m_spriteSceneNoticeRoot;
    private BetterTransform m_spCompoundSceneBtn;
    private BetterTransform m_plantEnterBtn;

    #endregion


    #region  value

    /// <summary>
    /// True between EnterPlant and ExitPlant; while it is set, RefreshPlant enables the plot
    /// colliders and shows empty land.
    /// </summary>
    private bool isPlant = false;
    private Transform curPlantS;

    /// <summary>
    /// Currently selected plot, or null when nothing is selected; the popup, timer and collect code
    /// all parse its name to get the plot index.
    /// </summary>
    public Transform curPlant
    {
        set
        {
            curPlantS = value;
        }
        get
        {
            return curPlantS;
        }
    }

    /// <summary>
    /// Reset to false in Open and set from OutdoorModel.DoEventOver once DoEvent has emptied the
    /// event queue.
    /// </summary>
    public bool doEventOver = false;
    /// <summary>
    /// Gardener level that unlocks research, read from config in Open and compared against the
    /// current level by the research button code.
    /// </summary>
    private int plantStudyUnLockLevel;
    /// <summary>
    /// Seconds shown on the popup timer; Update moves it step by step toward the selected plant's
    /// toManureTime.
    /// </summary>
    private int m_curPlantTimer = 0;
    /// <summary>
    /// Anchor number picked by CreateElf, reused by OnClick_elf to choose the elf's move offset.
    /// </summary>
    int num;
    /// <summary>
    /// Seconds accumulated since the last growth pass in Update.
    /// </summary>
    float timescale = 0;
    /// <summary>
    /// Last elf transform that was clicked.
    /// </summary>
    Transform elf_egg;

    #endregion

    #region lifecycle


    /// <summary>
    /// Caches the scene's node transforms into fields; later lifecycle and refresh methods read
    /// these fields, so Init has to run before Open.
    /// </summary>
    public override void Init()
    {
        base.Init();
        string[] nodes = new string[]{
        "drag_panel",
        "plant_root" ,
        "day_night_root" ,
        "sprite_root",
        "flower_root",
        "mail_root",
        "inhome_root",
        "shop_btn",
        "lottery_btn",
        "enter_indoor",
        "flower_root",
        "plant_ui",
        "plant_top",
        "plant_bottom",
        "plant_collect_fert",
        "warm_root",
        "bird_root",
        "blue_bird>root",
        "mystery_shop_root" ,
        "ads_root",
        "manure_animation_root",
        "remove_animation_root",
        "put_food_notice_root",
        "sp_compound_scene_btn",
        "plant_enter_btn"};
        ParserNeedTrans(nodes);
        // The DragMono component sits on a child of drag_panel, not on the node itself.
        m_dragMono = GetNode("drag_panel").GetComponetInChild<DragMono>();
        m_spriteRoot = GetNode("sprite_root");
        m_dayNightRoot = GetNode("day_night_root");
        m_flowerRoot = GetNode("flower_root");
        m_plantRoot = GetNode("plant_root");
        m_friendNode = GetNode("friend_root");
        m_mailRoot = GetNode("mail_root");
        m_inHomeRoot = GetNode("inhome_root");
        m_shopNode = GetNode("shop_btn");
        m_lotteryNode = GetNode("lottery_btn");
        m_homeNode = GetNode("enter_indoor");
        m_plant_top = GetNode("plant_top");
        m_plant_bottom = GetNode("plant_bottom");
        m_collectFert = GetNode("plant_collect_fert");
        m_warmAnimation = GetNode("warm_root");
        m_birdRoot = GetNode("bird_root");
        m_bluebirdRoot = GetNode("blue_bird_root");
        m_mysteryShopRoot = GetNode("mystery_shop_root");
        m_adsRoot = GetNode("ads_root");
        m_plantManureAniRoot = GetNode("manure_animation_root");
        m_plantRemoveAniRoot = GetNode("remove_animation_root");
        m_putFoodNoticeRoot = GetNode("put_food_notice_root");
        m_plantNoticeRoot = GetNode("plant_notice_root");
        m_spriteSceneNoticeRoot = GetNode("sprite_scene_notice_root");
        m_spCompoundSceneBtn = GetNode("sp_compound_scene_btn");
        m_plantEnterBtn = GetNode("plant_enter_btn");
    }

    public override void Open()
    {
        base.Open();

        // Each subscription here has a matching removal in Close; adding a handler to only one of
        // the two lists leaves it attached after close or attaches it twice on reopen.
        OutdoorModel.OnReapGrassRet += HaveFlowerOver;
        OutdoorModel.OnGrowPlantOver += PlantOver;
        OutdoorModel.OnFertPlantOver += FertlizePlantOver;
        OutdoorModel.RefreshOutDoorOver += GetOutdoorRefreshRet;
        MailModel.OnReceiveMailNoteOver += RefreshMail;
        OutdoorModel.OnCollectPlantOver += CollectPlantOver;
        OutdoorModel.OnCollectAllPlantOver += CollectAllPlantOver;
        GardenerModel.OnUpgradeLv += OnUpgradeGarLevel;
        OutdoorModel.OnColletSpSurprise += OnColletSpSurprise;
        MapTTModel.OnStartMapTravel += OnStartMapTravel;

        // Cleared so nothing reads a true value left over from the last time DoEvent ran, before
        // the new event pass finishes.
        doEventOver = false;
        plantStudyUnLockLevel = GameConfig.Common().UnLockFlResearLv;

        // Any drag of the panorama closes the plot popup and removes the plot highlight.
        m_dragMono.onDragEvent += HideCollect_Fert;
        m_dragMono.onDragEvent += HideCurPlantHighLight;

        // Draws the scene from the cached model and sends the refresh request; the mail detail
        // request then updates the mailbox badge source.
        Refresh();
        MailModel.GetMailDetailInfoReq();

        // Cancelling first means that reopening the scene does not stack a second repeating timer;
        // the first tick fires 120 seconds after Open, then every 120 seconds.
        CancelInvoke("RefreshTimer");
        InvokeRepeating("RefreshTimer", 120, 120);
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        // The refresh request is sent only when the background is being activated and this scene
        // is itself active.
        if (active && IsSelfActive())
        {
            OutdoorModel.RefreshOutDoorLogicReq();
        }
    }

    public override void Close()
    {
        base.Close();

        OutdoorModel.OnReapGrassRet -= HaveFlowerOver;
        OutdoorModel.OnGrowPlantOver -= PlantOver;
        OutdoorModel.OnFertPlantOver -= FertlizePlantOver;
        OutdoorModel.RefreshOutDoorOver -= GetOutdoorRefreshRet;
        MailModel.OnReceiveMailNoteOver -= RefreshMail;
        OutdoorModel.OnCollectPlantOver -= CollectPlantOver;
        OutdoorModel.OnCollectAllPlantOver -= CollectAllPlantOver;
        GardenerModel.OnUpgradeLv -= OnUpgradeGarLevel;
        OutdoorModel.OnColletSpSurprise -= OnColletSpSurprise;
        MapTTModel.OnStartMapTravel -= OnStartMapTravel;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        // The request goes out first, and its reply reaches GetOutdoorRefreshRet, which redraws
        // again and starts the event queue; RefreshAll below shows the cached state right away.
        OutdoorModel.RefreshOutDoorLogicReq();

        RefreshAll();

        // When a flower can be reaped, the view pans to the flower bed.
        if (OutdoorModel.CanHaveFlower())
        {
            FocusFlower();
        }
    }

    void RefreshTimer()
    {
        // The repeating timer keeps firing while the scene is inactive, so this check is what
        // skips the request then.
        if (IsSelfActive())
        {
            OutdoorModel.RefreshOutDoorLogicReq();
        }
    }

    public void RefreshAll()
    {
        // Redraws every part of the scene from model data; the order matters at the end, because
        // RefreshSpriteEgg looks the elf up in the tab that RefreshDayNight has just selected.
        RefreshFlower();
        RefreshPlant();
        RefreshFriend();
        RefreshMail();
        RefreshDayNight();
        HideCollect_Fert();
        RefreshWarm();
        RefreshBird();
        RefreshMysteryShop();
        RefreshAds();
        RefreshReserchBtn();
        RefreshPutFoodNoticeRoot();
        RefreshSpriteSceneNoticeRoot();
        RefreshSpriteEgg();

        // Both effect roots start hidden; PlayManureAnimation and PlayRemovePlantAnimation show
        // them only while their animation runs.
        m_plantManureAniRoot.active = false;
        m_plantRemoveAniRoot.active = false;
        m_inHomeRoot.ExSetActive(IndoorModel.IsInHome());
    }

    //精灵产出事件
    void OnColletSpSurprise(bool succ, string err, int money, int ticke)
    {
        // On success, money wins over tickets: money 5 and ticket 3 shows Money 5 only, while
        // money 0 and ticket 3 shows Ticket 3; when both are zero, the prize window opens with a
        // default param.
        if (succ)
        {
            SmallItemPrizeParam param = new SmallItemPrizeParam();

            if (money > 0)
            {
                param.type = SmallItemType.Money;
                param.count = money;
            }
            else if (ticke > 0)
            {
                param.type = SmallItemType.Ticket;
                param.count = ticke;
            }

            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SmallItemPrizeUI, param);
            // Restarts the elf relocation timer; the prize interval is in minutes, so an interval
            // of 2 waits 120 seconds.
            CancelInvoke("FreshElf");
            Invoke("FreshElf", OutdoorModel.GetSSPrizeInterval() * 60);
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    public void CreateElf()
    {
        // The integer overload of Random.Range excludes its upper bound, so num is 1, 2 or 3.
        num = Random.Range(1,4);
        System.Text.StringBuilder sb = new System.Text.StringBuilder("place");
        sb.Append(num);
        elf.ExSetActive(true);
        // The collider is turned back on here because OnClick_elf turns it off on the click.
        elf.GetComponent<BoxCollider2D>().enabled = true;
        // Moves the elf under easter_egg_root/placeN of the current day/night tab; for num 2 the
        // builder produces the name "place2".
        elf.ExSetParent(m_dayNightRoot.ExComponet<TabGroup>().curTabTransform.ExChild("easter_egg_root").ExChild(sb.ToString()));
        // Each anchor has its own local position and tilt for the elf.
        switch (num)
        {
            case 1:
                elf.localPosition = new Vector3(-57f,81f,0);
                elf.Rotate(new Vector3(0f, 0f, -26f));
                break;
            case 2:
                elf.localPosition = new Vector3(-87f,52f,0);
                break;
            case 3:
                elf.localPosition = new Vector3(-114f,91f,0);
                elf.Rotate(new Vector3(0f, 0f, -10f));
                break;
            case 4:
                elf.localPosition = new Vector3(-8f,55f,0);
                elf.Rotate(new Vector3(0f, 0f, -25f));
                break;        
        }
        // Schedules FreshElf so that the elf moves to a new anchor after the prize interval even
        // if nobody clicks it.
        CancelInvoke("FreshElf");
        Invoke("FreshElf", OutdoorModel.GetSSPrizeInterval() * 60);
    }

    void FreshElf()
    {
        // Hides the elf and creates it again at a random anchor; CreateElf schedules the next
        // FreshElf, so this keeps repeating.
        elf.ExSetActive(false);
        CreateElf();
    }

    #endregion

    #region mysteryShop

    public void RefreshMysteryShop()
    {
        // Shows the mystery shop only while the model reports it as coming.
        m_mysteryShopRoot.active = MysteryShopModel.IsMysteryShopComing();
    }

    #endregion mysteryShop

    #region warm

    public void RefreshWarm()
    {
        // Restarts the warm animation every time the scene is refreshed.
        m_warmAnimation.ExComponet<ObjAnimation>().Init();
    }

    #endregion warm

    #region bird

    public void RefreshBird()
    {
        // Both birds are reinitialised and flown in again on every refresh.
        m_birdRoot.ExComponet<BirdAnimation>().Init();
        m_birdRoot.ExComponet<BirdAnimation>().FlyIn();

        m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Init();
        m_bluebirdRoot.ExComponet<BlueBirdAnimation>().FlyIn();
    }

    IEnumerator SpriteFocurRandom()
    {
        // Runs until the coroutine is stopped: every 15 to 30 seconds it moves swarm_focus to a
        // random point within ±60% of the design width and ±40% of the design height, for example
        // within ±768 on x for a width of 1280.
        Transform trans = this.transform.ExChild("swarm_focus");

        while (true)
        {
            float interval = Random.Range(15f,30f);
            yield return new WaitForSeconds(interval);
            trans.localPosition = new Vector3(Random.Range(-0.6f,0.6f)*AppSettingModel.DesignSize.x,Random.Range(-0.4f,0.4f)*AppSettingModel.DesignSize.y);
        }
    }

    #endregion bird

    #region dayNight

    public void RefreshDayNight()
    {
        // Switches straight to the day or night tab with no fade.
        if (OutdoorModel.IsDay())
        {
            m_dayNightRoot.ExSetTab(0);
        }
        else
        {
            m_dayNightRoot.ExSetTab(1);
        }
    }

    IEnumerator DayNightAni()
    {
        // Fades the night overlay and switches the tab only after the 1-second wait, so the tab
        // changes once the fade has played.
        TweenAlpha alpha = m_dayNightRoot.ExChild("bg").ExChild("night").ExComponet<TweenAlpha>();

        if (OutdoorModel.IsDay())
        {
            // When the tab already matches the time of day, it switches directly without the fade.
            if (m_dayNightRoot.ExComponet<TabGroup>().curTabName == "night")
            {
                alpha.PlayReverse();
                yield return new WaitForSeconds(1f);
                m_dayNightRoot.ExSetTab(0);
            }
            else
            {
                m_dayNightRoot.ExSetTab(0);
            }
        }
        else
        {
            if (m_dayNightRoot.ExComponet<TabGroup>().curTabName == "day")
            {
                alpha.PlayForward();
                yield return new WaitForSeconds(1f);
                m_dayNightRoot.ExSetTab(1);
            }
            else
            {
                m_dayNightRoot.ExSetTab(1);
            }
        }
    }

    #endregion


    #region flower

    public void RefreshFlower()
    {
        // hide
        for (int i = 0, max = m_flowerRoot.childCount; i < max; i++)
        {
            // Every slot is hidden first, so any slot without a matching GrassItem stays hidden.
            m_flowerRoot.GetChild(i).gameObject.SetActive(false);
        }

        List<GrassItem> flowerList = OutdoorModel.GetFlowerInfo();
        for (int i = 0, max = flowerList.Count; i < max; i++)
        {
            GrassItem outItem = flowerList[i];
            // outItem.index is used directly as a child position, so it has to be below the flower
            // root's child count.
            Transform flower = m_flowerRoot.GetChild(outItem.index);
            flower.gameObject.SetActive(true);
            flower.ExComponet<MoneyControl>().Init(outItem.bLuck, outItem.index);
        }
    }

    public void HaveLuckFlowerView()
    {
        // -1 means there is no luck flower to animate.
        int i = OutdoorModel.GetLuckFlowerIndex();
        if (i == -1)
        {
            return;
        }
        m_flowerRoot.GetChild(i).ExComponet<MoneyControl>().HaveFlowerAnimation(true);
    }

    #endregion flower

    #region plant

    public void RefreshPlant(int index)
    {
        // index is the 0-based child position; a missing root or an out-of-range index is ignored.
        if (null == m_plantRoot || index < 0 || index >= m_plantRoot.childCount)
        {
            return;
        }
        Transform tr = m_plantRoot.GetChild(index);
        tr.gameObject.SetActive(true);
        // Child 0 is renamed "1", child 1 becomes "2", and so on; curPlant.name and
        // ShowCollect_Fert depend on this naming.
        tr.name = "" + (index + 1);

        tr.ExChild("plant_sp").gameObject.SetActive(false);

        // Colliders and empty land are active only in plant mode, so plots cannot be clicked
        // outside it.
        if (!isPlant)
        {
            tr.GetComponent<BoxCollider2D>().enabled = false;
            tr.ExChild("land").gameObject.SetActive(false);
        }
        else
        {
            tr.GetComponent<BoxCollider2D>().enabled = true;
            tr.ExChild("land").gameObject.SetActive(true);
        }
        // Day uses white plants and light land; night tints the land black and the plant a
        // blue-violet.
        if (OutdoorModel.IsDay())
        {
            tr.ExChild("plant_sp").GetComponent<UITexture>().color = Color.white;
            tr.ExChild("land").GetComponent<UISprite>().color = UtilTools.HexToColor("dcd5bfff");
        }
        else
        {
            tr.ExChild("land").GetComponent<UISprite>().color = Color.black;
            tr.ExChild("plant_sp").GetComponent<UITexture>().color = UtilTools.HexToColor("AAA4F2FF");
        }

        tr.ExChild("stars").ExSetActive(false);

        // hasPlant is cleared and set again only if the model has a plant at index + 1, since the
        // model counts plots from 1.
        tr.GetComponent<PlantObj>().hasPlant = false;

        PlantItem item = OutdoorModel.GetPlantByIndex(index + 1);
        if (null != item)
        {
            SetPlantIcon(tr, item);
            tr.ExChild("plant_sp").gameObject.SetActive(true);
            // An occupied plot shows its plant sprite and hides the bare land.
            tr.ExChild("land").gameObject.SetActive(false);

            tr.GetComponent<PlantObj>().hasPlant = true;
        }
    }

    public void RefreshPlant()
    {
        if (null == m_plantRoot)
        {
            return;
        }
        // Redraws every plot, then reapplies the highlight to curPlant because the redraw does not
        // keep it.
        for (int i = 0, max = m_plantRoot.childCount; i < max; i++)
        {
            RefreshPlant(i);
        }

        RefreshCurPlant();

        // Turns the collect-all collider back on; FertlizePlantOver turns it off for the length of
        // the manure animation.
        m_plant_bottom.ExChild("anchor").ExChild("collect_all_btn").ExComponet<BoxCollider2D>().enabled=true;

       

        RefreshPlantNoticeRoot();
    }

    //用图标
    public void SetPlantIcon(Transform trans, PlantItem item)
    {
        // None shows the seed icon, Child the child icon and Youth the youth icon; Mature and any
        // other status use the mature icon.
        Transform plant = trans.ExChild("plant_sp");
        if (item.status == PlantStatus.None)
        {
            plant.ExSetTexture(IconManager.LoadIcon(item.seedIcon));
        }
        else if (item.status == PlantStatus.Child)
        {
            plant.ExSetTexture(IconManager.LoadIcon(item.childIcon));
        }
        else if (item.status == PlantStatus.Youth)
        {
            plant.ExSetTexture(IconManager.LoadIcon(item.youthIcon));
        }
        else
        {
            plant.ExSetTexture(IconManager.LoadIcon(item.matureIcon));
        }
    }

    public void RefreshCurPlant()
    {
        // Reapplies the chosen state so the selection stays visible after a redraw.
        if (null != curPlant)
        {
            curPlant.ExComponet<PlantObj>().OnChoose();
        }
    }

    public void HideCurPlantHighLight()
    {
        if (null != curPlant)
        {
            curPlant.ExComponet<PlantObj>().OnUnChoose();
        }
    }

    // 显示珍稀标志
    public void ShowStars()
    {
        // Clears every star marker, then marks each Mature plant; PlantItem.index counts from 1,
        // hence the - 1 to get the child position.
        for (int i = 0, max = m_plantRoot.childCount; i < max; i++)
        {
            m_plantRoot.GetChild(i).ExChild("stars").ExSetActive(false);
        }
        List<PlantItem> plantList = OutdoorModel.GetPlantInfo();
        for (int i = 0, max = plantList.Count; i < max; i++)
        {
            PlantItem plant = plantList[i];
            if (plantList[i].status == PlantStatus.Mature)
            {
                m_plantRoot.GetChild(plant.index - 1).ExChild("stars").ExSetActive(true);
            }
        }
    }

    public void HideStars()
    {
        // Same clearing loop as the start of ShowStars, without marking anything again.
        for (int i = 0, max = m_plantRoot.childCount; i < max; i++)
        {
            m_plantRoot.GetChild(i).ExChild("stars").ExSetActive(false);
        }
    }

    #endregion plant

    #region drag
    // 从右往左
    public void RightToLeft()
    {
        // Locks dragging, starts the steady scroll, then polls until the panel reports that it has
        // arrived.
        m_dragMono.SetCanDrag(false);
        RightToLeftSteady();
        StartCoroutine(DragMonoIsReach());
    }

    public void ToRight()
    {
        m_dragMono.SetCanDrag(false);
        m_dragMono.ToRightSteady();
        StartCoroutine(DragMonoIsReach());
    }
    #endregion drag

    #region event

    public void RefreshEvent()
    {
        // A coroutine cannot run on an inactive object, so the method returns early in that case.
        if (null == gameObject || false == gameObject.activeSelf)
        {
            return;
        }
        // Started by name so that StopCoroutine("DoEvent") can end an earlier run; restarting
        // keeps only one loop reading the event queue.
        StopCoroutine("DoEvent");
        StartCoroutine("DoEvent");
    }

    // 物件一个一个出现
    IEnumerator DoEvent()
    {
        // Waits one frame before reading the queue.
        yield return null;
        // Loops until the timeline has no more events; while any window is open it only yields a
        // frame, so each event waits for the window of the one before it to close.
        while (Singleton<TimeLineEvent>.Instance.HaveEvent())
        {
            // 等待界面关闭
            if (GlobalMonoSingleton<WindowManager>.Instance.IsLeastOneWindowOpen())
            {
                yield return null;
                continue;
            }
            // Takes the next event from OutdoorModel; its type decides which window opens.
            TimeLineEventWrapper msg = OutdoorModel.GetEvent();
            Debug.Log("展示消息:" + msg.type);
            TipsUI tipsUI = null;
            switch (msg.type)
            {
                case TimeLineEventType.None:
                    break;
                case TimeLineEventType.GameNote:
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
                    break;
                case TimeLineEventType.RoleToTravle:
                    // Most event types open TipsUI and set a tips type, sometimes with extra data
                    // from the event.
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.GoOut);
                    break;
                case TimeLineEventType.RoleToHome:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.ComeBack);
                    break;
                case TimeLineEventType.FriendCome:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.FriendCome);
                    tipsUI.RefreshFreiend(msg.friendType, true);
                    break;
                case TimeLineEventType.FriendLeave:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.FriendLeave);
                    tipsUI.RefreshFreiend(msg.friendType, false);
                    break;
                case TimeLineEventType.GainMoneyTicket:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.GainMonetyTicket);
                    tipsUI.SetGinMoneyTicket(msg.currency.money, msg.currency.ticket);
                    break;
                case TimeLineEventType.GainPostcard:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.Phtot);
                    // The closure captures this pass's msg, so when the tips window closes, the
                    // photo detail window opens with that event's postcard.
                    tipsUI.onCloseEvent += () =>
                    {
                        PhotoDetailUI photoDetailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PhotoDetailUI) as PhotoDetailUI;
                        photoDetailUI.Refresh(msg.postcatd);
                    };
                    break;
                case TimeLineEventType.GainSound:
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SoundDetailUI, msg.sound.gid);
                    break;
                case TimeLineEventType.GainDairy:
                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.DiaryDetailUI, msg.dairy.gid, false);
                    break;
                case TimeLineEventType.GainTitle:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.GainTitle);
                    tipsUI.RefreshTitle(msg.title.gid);
                    break;
                case TimeLineEventType.GainGift:
                    NGainGiftUI nGainGiftUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<NGainGiftUI>();
                    nGainGiftUI.RefreshGift(msg.seed, msg.sprite, msg.spList, msg.currency.money, msg.currency.ticket);
                    break;
                case TimeLineEventType.GainPlantGift:
                    GainPlantGiftUI gainPlantGiftUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.GainPlantGiftUI) as GainPlantGiftUI;
                    gainPlantGiftUI.Refresh(msg.plantGift);
                    break;
                case TimeLineEventType.Sign:
                    SignUI signUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<SignUI>();
                    break;
                case TimeLineEventType.MysteryShopCome:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.MysteryShopCome);
                    break;
                case TimeLineEventType.MysteryShopLeave:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.MysteryShopLeave);
                    break;
                case TimeLineEventType.MessageBox:
                    MessageBoxUI messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI, msg.mbp);
                    break;
                case TimeLineEventType.MapTTOut:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.MapTTOut);
                    break;
                case TimeLineEventType.MapTTComeBack:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.MapTTComeBack);
                    // As with the postcard, the prize window opens only after the tips window
                    // closes, using this event's item list.
                    tipsUI.onCloseEvent += () =>
                    {
                        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTPrizeUI>(msg.itemList);
                    };
                    break;
                case TimeLineEventType.MeetFriend:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.MeetFriend);
                    tipsUI.RefreshMeetFriend(msg.friendType, msg.addLiking, msg.curLiking, msg.bLuckAdd);
                    break;
                case TimeLineEventType.AchievementUpgrade:
                    AchieveNoticeUI achieveNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<AchieveNoticeUI>(WindowDef.AchieveNoticeUI);
                    achieveNoticeUI.Refresh(msg.AchieveItem);
                    break;
                case TimeLineEventType.GainLetter:
                    tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                    tipsUI.SetTipsType(TipsType.GainLetter);
                    tipsUI.RefreshLetter(msg.bLetterFriendOrNpc, msg.letterStyle);
                    break;
                // Any other type closes TipsUI and opens nothing.
                default:
                    GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.TipsUI);
                    break;
            }
        }
        // Reached only once the queue is empty; the model decides the final value.
        doEventOver = OutdoorModel.DoEventOver();
    }

    #endregion event

    #region friend

    public void RefreshFriend()
    {
        // Without a visiting friend the friend node is hidden.
        if (!FriendModel.IsVisitFriend())
        {
            m_friendNode.ExSetActive(false);
            return;
        }
        FriendPos pos = FriendModel.GetVisitFrdPos();
        if (FriendPos.Outdoor0 == pos ||
                       FriendPos.Outdoor1 == pos)
        {
            m_friendNode.gameObject.SetActive(true);
            FriendType friendType = FriendModel.GetVisitFrdType();
            // The friend type minus 2 picks the type tab, so a type value of 3 selects tab 1; the
            // position value then picks a tab inside that type.
            Transform friendTypeNode = m_friendNode.ExChild("friend_pos").ExSetTab((int)friendType - 2);
            Transform friendPos = friendTypeNode.ExSetTab((int)pos);
            // A position that already has children has already been loaded, so returning here
            // avoids loading a second copy.
            if (friendPos.childCount > 0)
            {
                return;
            }
            FriendLoader.LoadFriend(friendPos, friendType, pos);
        }
        else
        {
            m_friendNode.ExSetActive(false);
        }
    }

    #endregion friend

    #region otherEvent

    /// <summary>
    /// Static reply handler that touches no scene fields; on success it always adds the money, and
    /// a gold count above zero also adds luck flowers and opens a tips window.
    /// </summary>
    public static void GetReapGrassRet(int cmd, CSProto.S2C_Msg_ReapGrass_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("收获银元宝成功！！！");
            // 发放银元宝
            CurrencyModel.AddMoeney(ret.MoneyCount);
            if (ret.GoldCount > 0)
            {
                OutdoorModel.AddLuckFlower(ret.GoldCount);
                TipsUI tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.TipsUI) as TipsUI;
                tipsUI.SetTipsType(TipsType.GainLuckFlower);
            }
        }
        else
        {
            Debug.Log("收获银元宝失败！！！");
        }
    }

    /// <summary>
    /// curPlant is cleared before Refresh so that RefreshCurPlant does not highlight the plot that
    /// was just collected.
    /// </summary>
    public void CollectPlantOver(bool bSuc, string errorMsg, PlantFlowerItem item)
    {
        if (bSuc)
        {
            RefreshGarLevel();
            curPlant = null;
            PlantCollectUI plantCollectUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantCollectUI>();

            plantCollectUI.Refresh(item);

            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Waits one frame and does nothing else with the item.
    /// </summary>
    IEnumerator ShowCollect1(PlantFlowerItem item)
    {
        yield return null;
    }

    public void CollectAllPlantOver(bool bSuc, string errorMsg, List<PlantFlowerItem> flowerList, List<PlantItem> plantList)
    {
        if (bSuc)
        {
            // A successful reply with an empty flower list changes nothing on screen.
            if (flowerList.Count > 0)
            {
                RefreshPlant();
                RefreshGarLevel();
                PlantCollectUI plantCollectUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantCollectUI>();

                plantCollectUI.Refresh(flowerList);

                Refresh();
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Waits 1 second for the removal effect, then redraws the plots and re-enables the selected
    /// plot's collider.
    /// </summary>
    IEnumerator ConfirmDesCoroutine()
    {
        yield return new WaitForSeconds(1f);
        RefreshPlant();
        curPlant.ExComponet<BoxCollider2D>().enabled = true;
    }

    public void RefreshGarLevel()
    {
        int lv = GardenerModel.GetGarLevel();
        int gardenName = GardenerModel.GetGarLevelLb();
        Transform tran = m_plant_top.ExChild("gardener_level");

        tran.ExChild("gardenName").ExSetLocalLabel(gardenName);
        tran.ExChild("lv").ExLabel().text = lv.ToString();
        // Multiplying by 1.0f makes this float division: 30 exp of 120 gives 0.25, where integer
        // division would give 0.
        tran.ExChild("progress_bar").ExComponet<UIProgressBar>().value = GardenerModel.GetCurExp() * 1.0f / GardenerModel.GetUpGradeExp();
        tran.ExChild("ratio").ExSetLocalLabelParam(GardenerModel.GetCurExp().ToString(), GardenerModel.GetUpGradeExp().ToString());
    }

    public void RefreshMail()
    {
        if (null == m_mailRoot)
        {
            return;
        }
        // The tip badge shows whenever the mailbox is not empty.
        m_mailRoot.ExChild("tip_root").gameObject.SetActive(!MailModel.IsMailEmpty());
    }

    public void IndoorBtn()
    {
        // Leaves plant mode first so the bars and selection are reset before the indoor scene
        // loads.
        ExitPlant();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene);
    }

    public void ShopBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene);
    }

    public void LotteryBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LotteryScene);
    }

    // 从右往左移动
    public void RightToLeftSteady()
    {
        // Hands the scroll to DragMono without locking drag; RightToLeft is the locking version.
        m_dragMono.RightToLeftSteady();
    }

    public void FocusFlower()
    {
        // Pans by the negated x of the flower root with y kept at 0; the Im variant below does the
        // same pan through MoveToIm.
        m_dragMono.MoveTo(new Vector3(-m_flowerRoot.localPosition.x, 0, 0));
    }

    public void FocusFlowerIm()
    {
        m_dragMono.MoveToIm(new Vector3(-m_flowerRoot.localPosition.x, 0, 0));
    }

    public void FocusHome()
    {
        m_dragMono.MoveTo(new Vector3(-m_homeNode.localPosition.x, 0, 0));
    }

    public void FocusMail()
    {
        m_dragMono.MoveTo(new Vector3(-m_mailRoot.localPosition.x, 0, 0));
    }

    public void FocusShop()
    {
        m_dragMono.MoveTo(new Vector3(-m_shopNode.localPosition.x, 0, 0));
    }

    public void FocusToPlant()
    {
        // Uses the full negated local position, so unlike the other Focus methods this one also
        // pans on y.
        m_dragMono.MoveTo(-m_plantRoot.localPosition);
    }

    public void FocusToPlantIm()
    {
        m_dragMono.MoveToIm(-m_plantRoot.localPosition);
    }

    public void FocusLottery()
    {
        m_dragMono.MoveTo(new Vector3(-m_lotteryNode.localPosition.x, 0, 0));
    }

    public void FocusLotteryIm()
    {
        m_dragMono.MoveToIm(new Vector3(-m_lotteryNode.localPosition.x, 0, 0));
    }

    public void FocusSpriteDoor()
    {
        m_dragMono.MoveTo(new Vector3(-m_spCompoundSceneBtn.transform.localPosition.x, 0, 0));
    }

    public void FocusPlantBtn()
    {
        m_dragMono.MoveTo(new Vector3(-m_plantEnterBtn.transform.localPosition.x, 0, 0));
    }

    public void FocusAdsRoot()
    {
        m_dragMono.MoveTo(new Vector3(-m_adsRoot.transform.localPosition.x, 0, 0));
    }

    public void EnterPlant()
    {
        // Refreshes the gardener bar and slides the plant bars in; isPlant is set and curPlant
        // cleared before RefreshPlant, so plots redraw as clickable with nothing highlighted, and
        // the seed count request goes out last.
        RefreshGarLevel();
        ChangeToPlantAnimation();
        FocusToPlant();
        isPlant = true;
        curPlant = null;
        RefreshPlant();

        OutdoorModel.GetSeedCountReq();
    }

    public void ExitPlant()
    {
        // The highlight has to be removed before curPlant is cleared, otherwise
        // HideCurPlantHighLight has no plot to unchoose; RefreshPlant then redraws with colliders
        // and land off.
        ExitPlantAnimation();
        HideCollect_Fert();
        isPlant = false;
        HideCurPlantHighLight();
        curPlant = null;
        RefreshPlant();
    }

    public void PlayManureAnimation(Transform plantChoose, System.Action onCallBack)
    {
        // With no plot given it returns without calling onCallBack.
        if (plantChoose == null)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/plant_manure");
        Transform plant = plantChoose;
        // The effect takes the plant sprite's depth plus one so that it draws above the plant.
        int depth = plant.ExChild("plant_sp").ExComponet<UIWidget>().depth;

        m_plantManureAniRoot.active = true;
        m_plantManureAniRoot.position = plant.position;
        var aniChild = m_plantManureAniRoot.GetComponetInChild<FrameAnimationChildBetter>();
        // When the frames finish, the effect hides itself and then runs the caller's callback.
        aniChild.onCompleteCallback += () =>
        {
            m_plantManureAniRoot.active = false;
            onCallBack?.Invoke();
        };
        aniChild.SetDepth(depth + 1);
        aniChild.Play();
    }

    public void PlayRemovePlantAnimation()
    {
        // Plays on the currently selected plot and does nothing when nothing is selected; no
        // callback is taken.
        if (curPlant == null)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/plant_remove");
        Transform plant = curPlant;
        int depth = plant.ExChild("plant_sp").ExComponet<UIWidget>().depth;

        m_plantRemoveAniRoot.active = true;
        m_plantRemoveAniRoot.position = plant.position;
        var aniChild = m_plantRemoveAniRoot.GetComponetInChild<FrameAnimationChildBetter>();
        // The completion handler is assigned rather than added, so it replaces any earlier
        // handler.
        aniChild.onCompleteCallback = () =>
        {
            m_plantRemoveAniRoot.active = false;
        };
        aniChild.SetDepth(depth + 1);
        aniChild.Play();
    }

    public BetterTransform GetPlantAnimation()
    {
        return m_plantRemoveAniRoot;
    }

    public Vector3 GetScale()
    {
        // Scale of the drag panel, which the panorama content hangs under.
        return m_dragMono.transform.localScale;
    }

    public Transform GetFlowerRoot()
    {
        return m_flowerRoot;
    }

    public Transform GetPlantTran()
    {
        return m_plantRoot;
    }

    public Transform GetLotteryTran()
    {
        return m_lotteryNode;
    }

    public Transform GetIlluBtn()
    {
        return m_plant_top.ExChild("illu_btn");
    }

    private void ChangeToPlantAnimation()
    {
        // Moves the HUD up and down roots and the plant top and bottom bars to their targets;
        // ExitPlantAnimation sends the same four back to their defaults.
        GetNode("hook_uicm_root").GetChild("up_root").GetComponet<MoveAnimation>().MoveToTarget(false);
        GetNode("hook_uicm_root").GetChild("down_root").GetComponet<MoveAnimation>().MoveToTarget(false);
        m_plant_top.ExComponet<MoveAnimation>().MoveToTarget(false);
        m_plant_bottom.ExComponet<MoveAnimation>().MoveToTarget(false);
    }

    private void ExitPlantAnimation()
    {
        GetNode("hook_uicm_root").GetChild("up_root").GetComponet<MoveAnimation>().MoveToDefault(false);
        GetNode("hook_uicm_root").GetChild("down_root").GetComponet<MoveAnimation>().MoveToDefault(false);
        m_plant_top.ExComponet<MoveAnimation>().MoveToDefault(false);
        m_plant_bottom.ExComponet<MoveAnimation>().MoveToDefault(false);
    }

    public void ShowCollect_Fert(Vector3 pos)
    {
        // The popup needs both a selected plot and a model entry for its 1-based index.
        if (curPlant == null)
        {
            return;
        }

        var curPlantItem = PlantModel.GetPlantItemByIndex(int.Parse(curPlant.name));
        if (curPlantItem == null) return;
        
        m_collectFert.gameObject.SetActive(true);
        m_collectFert.position = pos;
        // Places the popup at pos with a bounce.
        PP.Fun.FunAnimation.FunBigBounce(m_collectFert, 0.25f, 0.9f, 8f);
        // Both buttons are unmasked first, then exactly one is masked again: collect works only
        // for Mature plants, and fertilise only for plants that are not Mature.
        m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(false);
        m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = true;
        m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(false);
        m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = true;
        if (curPlantItem.status != PlantStatus.Mature)
        {
            m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(true);
            m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = false;
        }
        if (curPlantItem.status == PlantStatus.Mature)
        {
            m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(true);
            m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = false;
        }

        // Catches the countdown up to now in whole seconds, as Update does; with 2,500 ms elapsed
        // the timer drops by 2 and lastTimestamp moves ahead by 2,000 ms, keeping the leftover 500
        // ms for the next pass.
        long curTime = TimeUtil.GetLocalCurrentTimeStamp();
        long lastUpdateTime = curPlantItem.lastTimestamp;
        int fooDiffScend = (int)(curTime - lastUpdateTime) / 1000;
        curPlantItem.toManureTime = curPlantItem.toManureTime - fooDiffScend;
        curPlantItem.lastTimestamp = curPlantItem.lastTimestamp + fooDiffScend * 1000;
        // A countdown at or below zero is clamped to 0 and the plant becomes Mature.
        if (curPlantItem.toManureTime <= 0)
        {
            curPlantItem.toManureTime = 0;
            curPlantItem.status = PlantStatus.Mature;
        }

        // The displayed value is set straight to the real one, so the label does not animate when
        // the popup opens.
        m_curPlantTimer = curPlantItem.toManureTime;
        RefreshPlantTimer();
    }

    public void RefreshCollect_Fert()
    {
        // Both buttons are unmasked first; if nothing is selected or the model has no entry, they
        // stay that way.
        m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(false);
        m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = true;
        m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(false);
        m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = true;

        if (curPlant == null)
        {
            return;
        }
        var curPlantItem = PlantModel.GetPlantItemByIndex(int.Parse(curPlant.name));
        if (curPlantItem == null)
        {
            return;
        }

        if (curPlantItem.status != PlantStatus.Mature)
        {
            m_collectFert.ExChild("collect_btn").ExChild("mask").gameObject.SetActive(true);
            m_collectFert.ExChild("collect_btn").GetComponent<OnEventHandle>().enabled = false;
        }
        if (curPlantItem.status == PlantStatus.Mature)
        {
            m_collectFert.ExChild("fert_btn").ExChild("mask").gameObject.SetActive(true);
            m_collectFert.ExChild("fert_btn").GetComponent<OnEventHandle>().enabled = false;
        }
    }

    public void RefreshPlantTimer()
    {
        // With a selected plot that the model no longer has, the label is left unchanged.
        if (curPlant != null)
        {
            var curPlantItem = PlantModel.GetPlantItemByIndex(int.Parse(curPlant.name));
            if (curPlantItem == null)
            {
                return;
            }
        }

        // Negative values are shown as 0.
        int value = m_curPlantTimer < 0 ? 0 : m_curPlantTimer;
        m_collectFert.ExChild("timer").ExLabel().text = TimeUtil.ParseTimeSecond(value);
    }

    public void TimerAni()
    {
        // Bounces the timer label; Update calls this on each easing step.
        PP.Fun.FunAnimation.FunSmallBigBounce(m_collectFert.ExChild("timer").ExChild("lb"), 0.1f, 0.9f, 5f, false);
    }

    protected override void Update()
    {
        // Refreshes the mail badge once every 60 frames instead of every frame.
        if (Time.frameCount % 60 == 0)
        {
            RefreshMail();
        }
        // Time beyond one second is dropped when the counter resets, so a pass runs roughly once a
        // second.
        timescale += Time.deltaTime;
        if (timescale > 1f)
        {
            List<PlantItem> plantlist = PlantModel.GetPlantList();;
            long curTime = TimeUtil.GetLocalCurrentTimeStamp();
            for (int i = 0, max = plantlist.Count; i < max; i++)
            {
                PlantItem plant = plantlist[i];
                // Mature plants no longer count down; their timer is kept at 0.
                if (plant.status == PlantStatus.Mature)
                {
                    plant.toManureTime = 0;
                    continue;
                }
                long lastUpdateTime = plant.lastTimestamp;
                // The millisecond gap is cut to whole seconds, and lastTimestamp advances by only
                // those seconds so no part of a second is lost.
                int fooDiffScend = (int)(curTime - lastUpdateTime) / 1000;
                plant.toManureTime = plant.toManureTime - fooDiffScend;
                plant.lastTimestamp = plant.lastTimestamp + fooDiffScend * 1000;
                // Remaining time picks the stage: with childSecondCount 600 and youthSecondCount
                // 300, 700 gives None, 450 gives Child, 100 gives Youth and 0 gives Mature.
                if (plant.toManureTime > plant.childSecondCount)
                {
                    if (plant.status != PlantStatus.None)
                    {
                        plant.status = PlantStatus.None;
                        // A full redraw happens only when the stage actually changes.
                        RefreshPlant();
                    }
                }
                else if (plant.toManureTime > plant.youthSecondCount)
                {
                    if (plant.status != PlantStatus.Child)
                    {
                        plant.status = PlantStatus.Child;
                        RefreshPlant();
                    }
                }
                else if (plant.toManureTime > 0)
                {
                    if (plant.status != PlantStatus.Youth)
                    {
                        plant.status = PlantStatus.Youth;
                        RefreshPlant();
                    }
                }
                else
                {
                    if (plant.status != PlantStatus.Mature)
                    {
                        plant.status = PlantStatus.Mature;
                        RefreshPlant();
                    }
                }
            }
            timescale = 0;
        }

        // The rest of Update moves the popup timer of the selected plot.
        if (null == curPlant)
        {
            return;
        }
        var curPlantItem = PlantModel.GetPlantItemByIndex(int.Parse(curPlant.name));
        if (curPlantItem == null)
        {
            return;
        }
        if (m_curPlantTimer != curPlantItem.toManureTime)
        {
            // Moves an eighth of the gap per frame: a gap of 80 steps 10, while gaps of 5 or -5
            // divide to 0 because integer division truncates toward zero, and are then forced to
            // +1 or -1 so the value still reaches its target.
            int add = (curPlantItem.toManureTime - m_curPlantTimer) / 8;
            if (add == 0)
            {
                add = curPlantItem.toManureTime > m_curPlantTimer ? 1 : -1;
            }
            m_curPlantTimer = m_curPlantTimer + add;
            RefreshPlantTimer();
            TimerAni();
        }
    }

    public void HideCollect_Fert()
    {
        // Returns quietly when the popup node was never found.
        if (null == m_collectFert)
        {
            return;
        }
        m_collectFert.gameObject.SetActive(false);

    }
    #endregion otherEvent

    #region btn

    void MailBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        MailUI mailUI = (GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MailUI)) as MailUI;
        // The badge is refreshed again when the mail window closes.
        mailUI.onCloseEvent += MailClose;
    }

    public void MailClose()
    {
        RefreshMail();
    }

    public void RefreshAds()
    {
        // The ad entry shows only while an ad can be watched.
        m_adsRoot.active = AdsModel.CanWatchAds();
    }

    public void PlayAds()
    {
        var ad = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<ADSUI>(WindowDef.ADSUI);
        // Closing the ad window requests an outdoor refresh, so the scene is redrawn from the
        // server reply.
        ad.onCloseEvent += () => {
            OutdoorModel.RefreshOutDoorLogicReq();
        };
    }

    void OnStartMapTravel(bool bSucc, string err)
    {
        // On success, a travel tips window opens and the travel window follows when it closes; the
        // scene refreshes at once.
        if (bSucc)
        {
            TipsUI tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>();
            tipsUI.SetTipsType(TipsType.MapTTOut);
            tipsUI.onCloseEvent += () =>
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTUI>();
            };
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    #region event

    IEnumerator OnClick_elf(Hashtable param)
    {
        // The clicked transform arrives under the "transform" key of the event table.
        var tr = param["transform"] as Transform;
        elf_egg = tr;

        // The collider is disabled so the elf cannot be clicked again while it moves; CreateElf
        // turns it back on.
        tr.GetComponent<BoxCollider2D>().enabled = false;
        ElfMoveAni elfMoveAni = tr.GetComponent<ElfMoveAni>();
        // The move offset depends on the anchor that CreateElf chose.
        if (num == 1)
        {
            elfMoveAni.moveOffset = new Vector2(-48f,-31f);
        }
        if (num == 2)
        {
            elfMoveAni.moveOffset = new Vector2(26f,-55f);
        }
        if (num == 3)
        {
            elfMoveAni.moveOffset = new Vector2(-29f,-70f);
        }
        if (num == 4)
        {
            elfMoveAni.moveOffset = new Vector2(47f,-47f);
        }
        elfMoveAni.MoveToTarget(false, false);

        // Waits 1 second for the move, then asks for the prize; the reply comes back through
        // OnColletSpSurprise.
        yield return new WaitForSeconds(1f);
        OutdoorModel.ColletSpSurpriseReq();
        Debug.Log("Event : OnClick_SpSurprise ");
    }

    IEnumerator OnClick_sp_compound_btn(Hashtable param)
    {
        // This and the following handlers up to the lottery button only play the click sound and
        // log.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_sp_compound_btn");
        yield break;
    }

    IEnumerator OnClick_outdoor_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_outdoor_btn");
        yield break;
    }

    IEnumerator OnClick_inhome_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_inhome_btn");
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_close_btn");
        yield break;
    }

    IEnumerator OnClick_open_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_open_btn");
        yield break;
    }

    IEnumerator OnClick_inside_room_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_inside_room_btn");
        yield break;
    }

    IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_incubater_btn");
        yield break;
    }

    IEnumerator OnClick_pack_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_pack_btn");
        yield break;
    }

    IEnumerator OnClick_pay_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_pay_btn");
        yield break;
    }

    IEnumerator OnClick_sign_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_sign_btn");
        yield break;
    }

    IEnumerator OnClick_auto_harv_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_auto_harv_btn");
        yield break;
    }

    IEnumerator OnClick_vip_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_vip_btn");
        yield break;
    }

    IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Plays the click sound and loads the lottery scene.
        LotteryBtn();
        Debug.Log("Event : OnClick_lottery_btn");
        yield break;
    }

    IEnumerator OnClick_menu_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_menu_root");
        yield break;
    }

    IEnumerator OnClick_setting_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_setting_btn");
        yield break;
    }

    IEnumerator OnClick_role_info_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        Debug.Log("Event : OnClick_role_info_btn");
        yield break;
    }

    IEnumerator OnClick_role_animation_root(Hashtable param)
    {
        // Plays the clicked role's frame animation with the mystery role sound.
        var tr = param["transform"] as Transform;

        // 神秘商店 & 路人Npc
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/mystery_role");
        tr.ExComponet<FrameAnimationAtlasBetter>().Play();
        yield break;
    }

    IEnumerator OnClick_surprise2_egg_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        yield break;
    }

    IEnumerator OnClick_surprise1_egg_root(Hashtable param)
    {
        var tr = param["transform"] as Transform;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/surprise_1");
        // Pops the egg out, then returns it to its default place after 2 seconds.
        var popMove = tr.ExComponet<PopMoveAnimation>();
        popMove.MoveToTarget(false);
        yield return new WaitForSeconds(2f);
        popMove.MoveToDefault();
    }

    IEnumerator OnClick_ads_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        PlayAds();
        yield break;
    }

    IEnumerator OnClick_mystery_shop_root(Hashtable param)
    {
        // The shop window is opened through OpenWindowAsync; the click sound plays right after the
        // call.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.MysteryShopUI);
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/mystery_shop_click");
        yield break;
    }

    IEnumerator OnClick_gugu_bird_btn(Hashtable param)
    {
        var tr = param["transform"] as Transform;

        // PlaySERestart is used here, where most handlers use PlaySE.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySERestart("Common/gugu_bird");
        FrameAnimationAtlasBetter frameAnimation = tr.ExComponet<FrameAnimationAtlasBetter>();
        frameAnimation.Play();
        yield break;
    }

    IEnumerator OnClick_plant_enter_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        // Same path as OnClick_plant_btn, but with the common click sound.
        EnterPlant();
        yield break;
    }

    IEnumerator OnClick_sp_compound_scene_btn(Hashtable param)
    {
        // Leaves plant mode before loading the sprite compound scene.
        ExitPlant();

        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene);
        yield break;
    }

    IEnumerator OnClick_mail_root(Hashtable param)
    {
        MailBtn();
        yield break;
    }

    IEnumerator OnClick_warm(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The warm object picks its flying action on click.
        m_warmAnimation.ExComponet<ObjAnimation>().ChoseFly();
        yield break;
    }

    IEnumerator OnClick_wait1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        // Both wait1 and wait2 make the red bird fly out, while wait_1 and wait_2 below make the
        // blue bird react.
        m_birdRoot.ExComponet<BirdAnimation>().FlyOut();
        yield break;
    }

    IEnumerator OnClick_wait2(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        m_birdRoot.ExComponet<BirdAnimation>().FlyOut();
        yield break;
    }

    IEnumerator OnClick_wait_1(Hashtable param)
    {
        Debug.Log("click blue");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Click();
        yield break;
    }

    IEnumerator OnClick_wait_2(Hashtable param)
    {
        Debug.Log("click blue");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("OutdoorScene/red_bird");
        m_bluebirdRoot.ExComponet<BlueBirdAnimation>().Click();
        yield break;
    }

    IEnumerator DragMonoIsReach()
    {
        // Checks once a second until the drag panel reports it has reached its target; nothing
        // else runs after that.
        while (!m_dragMono.IsReach())
        {
            yield return new WaitForSeconds(1f);
        }
    }

    IEnumerator OnClick_shop_btn(Hashtable param)
    {
        // Loads the shop scene; no click sound is played here.
        ShopBtn();
        Debug.Log("Event : OnClick_shop_btn");
        yield break;
    }

    IEnumerator OnClick_plant_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        EnterPlant();
        yield break;
    }

    IEnumerator OnClick_exit_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        ExitPlant();
        yield break;
    }

    IEnumerator Des_Fert_Animation()
    {
        // Squeezes the destroy and fertilise buttons to 0.8 over 0.2 seconds, then scales them
        // back to 1 with an OutBack ease of overshoot 8.
        m_collectFert.ExChild("destroy_btn").DOScale(0.8f, 0.2f);
        m_collectFert.ExChild("fert_btn").DOScale(0.8f, 0.2f);
        yield return new WaitForSeconds(0.2f);
        m_collectFert.ExChild("destroy_btn").DOScale(1.0f, 0.2f).SetEase(Ease.OutBack, 8f);
        m_collectFert.ExChild("fert_btn").DOScale(1.0f, 0.2f).SetEase(Ease.OutBack, 8f);
        yield break;
    }
    #endregion event

    #region dragMoveEvent
    IEnumerator OnPress_drag_panel()
    {
        // Pressing the panel closes the popup and clears the highlight, the same as a drag does.
        HideCollect_Fert();
        HideCurPlantHighLight();
        yield break;
    }


    #endregion dragMoveEvent

    #region plantEvent

    IEnumerator OnClick_collect_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        // Any exception, such as a null curPlant or a plot name that is not a number, is logged
        // and the collect is dropped.
        try
        {
            int index = int.Parse(curPlant.name);
            PlantItem plantItem = OutdoorModel.GetPlantByIndex(index);

            // A plant still at the seed stage cannot be collected; a message is shown instead.
            if (plantItem.status == PlantStatus.None)
            {
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000058));
                yield break;
            }

            // The plot's collider stays off during the collect animation and is turned back on in
            // ToCollectPlantWaitAni.
            m_plantRoot.GetChild(index - 1).GetComponent<BoxCollider2D>().enabled = false;

            HideCollect_Fert();

            // The callback uses the captured index, because curPlant is cleared right after this
            // call, before the animation ends.
            curPlant.ExComponet<PlantObj>().CollectAnimation(PlantFlowerItem.CreateByKind(plantItem.kind), () =>
            {
                ToCollectPlantWaitAni(index);
            });

            HideCurPlantHighLight();
            curPlant = null;
        }
        catch (System.Exception except)
        {
            Debug.LogError(except);
        }

        yield break;
    }

    private void ToCollectPlantWaitAni(int index)
    {
        // Sends the collect request for the 1-based plot index and makes the plot clickable again;
        // the reply arrives at CollectPlantOver.
        OutdoorModel.CollectPlantReq(index);
        m_plantRoot.GetChild(index - 1).ExComponet<BoxCollider2D>().enabled = true;
    }

    IEnumerator OnClick_fert_btn()
    {
        // Without a selected plot the popup is closed and no window opens.
        if (curPlant == null)
        {
            HideCollect_Fert();
            yield break;
        }

        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<ChooseFertUI>();
        yield break;
    }

    IEnumerator OnClick_illu_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Opens the plant prompt window.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(PromptType.PlantPrompt);
        yield break;
    }

    //打开图鉴
    IEnumerator OnClick_poke_btn()
    {
        // Opens the plant pokedex window.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantPokedexUI);
        yield break;
    }

    IEnumerator OnClick_flower_basket_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Opens a Lua-backed window by name and tells it whether to show the study button,
        // comparing the level with config at click time.
        var index = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("FlowerBasketUI") as XLuaPopUIBase;
        if (GardenerModel.GetGarLevel() >= GameConfig.Common().UnLockFlResearLv)
        {
            index.ExcuteLuaAction<bool>("ShowHideStudyBtn", true);
        }
        else
        {
            index.ExcuteLuaAction<bool>("ShowHideStudyBtn", false);
        }
        yield break;
    }


    //一键收获
    IEnumerator OnClick_collect_all_btn()
    {
        // Opens a confirm box only when the model allows collect-all; otherwise it shows a
        // message.
        if (PlantModel.CanCollectAll())
        {
            MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            messageBoxUI.Refresh(string.Empty, LanguageModel.GetLabel(4000059), MessageBoxType.MB_OkCancle, true);
            messageBoxUI.onOkEvent = () =>
            {
                HideCollect_Fert();
                HideCurPlantHighLight();

                // Only the first plot's animation callback sends CollectAllPlantReq, so the whole
                // batch makes one request; an empty list animates nothing and sends nothing.
                List<PlantItem> canCollectPlantItem = PlantModel.PlantListForCanCollectAll();

                for (int i = 0, max = canCollectPlantItem.Count; i < max; i++)
                {
                    if (i == 0)
                    {
                        m_plantRoot.GetChild(canCollectPlantItem[i].index - 1).ExComponet<PlantObj>().CollectAnimation(PlantFlowerItem.CreateByKind(canCollectPlantItem[i].kind), () =>
                        {
                            OutdoorModel.CollectAllPlantReq();
                        });
                    }
                    else
                    {
                        m_plantRoot.GetChild(canCollectPlantItem[i].index - 1).ExComponet<PlantObj>().CollectAnimation(PlantFlowerItem.CreateByKind(canCollectPlantItem[i].kind), null);
                    }
                }
            };
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000055));
        }
        yield break;
    }

    //打开研究所
    IEnumerator OnClick_research_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Research opens only at or above the cached unlock level; below it, a message box names
        // that level.
        if (GardenerModel.GetGarLevel() >= plantStudyUnLockLevel)
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PlantResearchUI);
        }
        else
        {
            MessageBoxUI messageBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            messageBoxUI.Refresh(LanguageModel.GetLabel(4000049), LanguageModel.GetLabel(4000050, GameConfig.Common().UnLockFlResearLv.ToString()));
        }
        yield break;
    }
    //打开友情剧本
    IEnumerator OnClick_friend_btn()
    {
        // Opens the friend plot window.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendPlotUI);
        yield break;
    }

    IEnumerator OnClick_gardenName()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Opens the prompt window with two label ids.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PromptUI>().Refresh(4000021, 4000025);
        yield break;
    }

    #endregion plantEvent

    #region net

    // 收获银元宝
    public void HaveFlowerOver(bool bSuc, string errorMsg, bool bGold)
    {
        // A successful reap needs no action here; only failures are reported.
        if (bSuc)
        {
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    public void PlantOver(bool bSuc, string errorMsg, int index)
    {
        if (bSuc)
        {
            // The reply index counts from 1, while RefreshPlant takes the 0-based child, so only
            // that plot is redrawn.
            RefreshPlant(index - 1);
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    public void FertlizePlantOver(bool bSuc, string errorMsg, int index)
    {
        if (bSuc)
        {
            // Collect-all and the fertilised plot are locked while the manure animation plays; the
            // callback refreshes the popup, timer, plots and gardener bar, then unlocks both.
            m_plant_bottom.ExChild("anchor").ExChild("collect_all_btn").ExComponet<BoxCollider2D>().enabled = false;

            var pl = m_plantRoot.GetChild(index - 1);
            pl.ExComponet<BoxCollider2D>().enabled = false;
            PlayManureAnimation(pl, ()=> {
                RefreshCollect_Fert();
                RefreshPlantTimer();
                RefreshPlant();
                RefreshGarLevel();
                m_plant_bottom.ExChild("anchor").ExChild("collect_all_btn").GetComponent<BoxCollider2D>().enabled = true;
                pl.GetComponent<BoxCollider2D>().enabled = true;
            });
        }
        else
        {
            Debug.Log("给植物施肥失败！！");
        }

    }

    IEnumerator FertOverAnimation(Transform tran, System.Action onCallBack)
    {
        PlayManureAnimation(tran, onCallBack);
        yield break;
    }

    public void DestroyPlantOver(bool bSuc, string errorMsg, PlantStatus status)
    {
        if (bSuc)
        {
            // Only removing a Mature plant shows an extra message.
            if (status == PlantStatus.Mature) {
                var mbUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
                mbUI.Refresh(string.Empty, LanguageModel.GetLabel(4000019), MessageBoxType.MB_None, true);
            }


            // Closes the popup and highlight, plays the removal effect, and redraws 1 second later
            // through ConfirmDesCoroutine.
            HideCollect_Fert();
            HideCurPlantHighLight();
            PlayRemovePlantAnimation();
            StartCoroutine(ConfirmDesCoroutine());
        }
        else
        {
            Debug.Log("种植植物成功！！");
            // On failure the selected plot's collider is turned back on.
            curPlant.ExComponet<BoxCollider2D>().enabled = true;
        }
    }

    public void GetOutdoorRefreshRet(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            // After a good reply the whole scene is redrawn, then the queued timeline events are
            // shown.
            RefreshAll();
            RefreshEvent();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }
    #endregion net

    public Transform GetHomeNode()
    {
        return m_homeNode;
    }

    public void RefreshReserchBtn()
    {
        Transform researchBtn = m_plant_bottom.ExChild("research_btn");
        // The research button's mask shows until the gardener reaches the unlock level.
        if (GardenerModel.GetGarLevel() >= plantStudyUnLockLevel)
        {
            researchBtn.ExChild("mask").ExSetActive(false);
        }
        else
        {
            researchBtn.ExChild("mask").ExSetActive(true);
        }
    }

    public void OnUpgradeGarLevel(int curLv, int lastLv)
    {
        // With an unlock level of 5, going from 4 to 5 unmasks research and adds the unlock line;
        // going from 5 to 6 shows only the level text.
        PlantLevelUpNoticeUI plantLevelUpNoticeUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantLevelUpNoticeUI>();
        if (curLv >= plantStudyUnLockLevel && lastLv < plantStudyUnLockLevel)
        {
            RefreshReserchBtn();
            plantLevelUpNoticeUI.Refresh(LanguageModel.GetLabel(4000051, curLv.ToString(), LanguageModel.GetLabel(GardenerModel.GetGarLevelLb())), LanguageModel.GetLabel(4000052));
        }
        else
        {
            plantLevelUpNoticeUI.Refresh(LanguageModel.GetLabel(4000051, curLv.ToString(), LanguageModel.GetLabel(GardenerModel.GetGarLevelLb())), null);
        }
    }

    //未收集的食物小提示
    private void RefreshPutFoodNoticeRoot()
    {
        // This notice and the plant and sprite scene notices are set hidden on every RefreshAll.
        m_putFoodNoticeRoot.active = false;
    }

    private void RefreshPlantNoticeRoot()
    {
        m_plantNoticeRoot.active = false;
    }

    private void RefreshSpriteEgg()
    {
        // Looks the elf up again in the current tab and hides it; a new one is placed only when
        // the elf data has an spGid.
        elf = m_dayNightRoot.ExComponet<TabGroup>().curTabTransform.ExChild("easter_egg_root").ExChild("elf");
        elf.ExSetActive(false);
        if (Singleton<PlayerData>.Instance.elfData.spGid != null)
        {
            CreateElf();
        }
    }

    private void RefreshSpriteSceneNoticeRoot()
    {
        m_spriteSceneNoticeRoot.active = false;
    }

    IEnumerator OnClick_put_food_notice_root(Hashtable param)
    {
        // Shows a message built with the role name and passes a callback that loads the indoor
        // scene.
        string desc = LanguageModel.GetLabel(88, RoleModel.GetName());
        MessageBoxHelper.HandleLog(desc, () => GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IndoorScene));
        yield break;
    }

    IEnumerator OnClick_plant_notice_root()
    {
        // The callback enters plant mode.
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(458),()=>EnterPlant());
        yield break;
    }

    IEnumerator OnClick_sprite_scene_notice_root()
    {
        // The callback loads the sprite compound scene.
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(459),()=> GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteCompoundScene));
        yield break;
    }


    #endregion btn
}
