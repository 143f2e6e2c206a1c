/*
 * Runs a pop-up where the player fills four flower slots, picks a machine level, and starts a
 * timed plant study, then handles tasks that come up while it runs. Open subscribes the handlers
 * to PlantStudyModel events and sends the info and flower requests; Close removes the same
 * handlers and clears the shared PlayerData.Instance.plantStudyData. Refresh calls the
 * sub-refreshers, which read PlantStudyModel.GetPlantStudyState and plantStudyData to set tabs,
 * bars, timers and animations. Update ticks once a second during a study and sends the completion
 * and next-task requests, with bStudyComplete and bTaskReady keeping each from being sent twice.
 * Most methods first check a static XLua DelegateBridge and, when it is set, pass the call to it
 * and skip their own body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// Pop-up window built on PopUIBase, which calls Init to cache nodes and then Open, Refresh and
/// Close. The study data it shows lives in PlayerData and PlantStudyModel, not in this class.
/// </summary>
public class PlantResearchUI : PopUIBase
{
    /// <summary>
    /// The constructor only passes this to the bridge when one is set; no other work follows, so
    /// there is nothing for the bridge to replace.
    /// </summary>
    public PlantResearchUI()
    {
        // The bridge fields are static, so one patch applies to every instance of the window.
        DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
        if (__Hotfix0_ctor != null)
        {
            __Hotfix0_ctor.__Gen_Delegate_Imp4(this);
        }
    }

    public override void Init()
    {
        // When the bridge is set it replaces the whole body, base.Init included, so the cached
        // fields below stay null unless the patch fills them.
        DelegateBridge __Hotfix0_Init = PlantResearchUI.__Hotfix0_Init;
        if (__Hotfix0_Init != null)
        {
            __Hotfix0_Init.__Gen_Delegate_Imp4(this);
            return;
        }

        base.Init();
        // These names go to ParserNeedTrans before GetNode is called with the same names, so a new
        // slot must be added to both places.
        string[] needTransName = new string[]
        {
            "flower1",
            "flower2",
            "flower3",
            "flower4",
        };
        ParserNeedTrans(needTransName);
        // The four slot transforms are cached here and used by RefreshFlowers on every refresh.
        flower1Tran = (Transform) GetNode("flower1");
        flower2Tran = (Transform) GetNode("flower2");
        flower3Tran = (Transform) GetNode("flower3");
        flower4Tran = (Transform) GetNode("flower4");
        // The bottle and pipe bars and the research tab are looked up once and reused by
        // RefreshBottlePiple, RefreshResearchTab and RefreshProgressTimer.
        bottleProgress = Extension.ExComponet<UIProgressBar>(Extension.ExChild(transform, "bottle", true));
        pipleProgress = Extension.ExComponet<UIProgressBar>(Extension.ExChild(transform, "piple", true));
        researchTab = Extension.ExComponet<TabGroup>(Extension.ExChild(transform, "reserch_tab", true));
    }

    public override void Open(System.Object[] param)
    {
        DelegateBridge __Hotfix0_Open = PlantResearchUI.__Hotfix0_Open;
        if (__Hotfix0_Open != null)
        {
            __Hotfix0_Open.__Gen_Delegate_Imp152(this, param);
            return;
        }

        // The two flags are reset on every open because the window can be reopened. A flag left
        // true from an earlier session would make Update skip the completion or next-task request.
        base.Open(param);
        PlayOpenMusic(true);
        bStudyComplete = false;
        bTaskReady = false;
        // Each += here has a matching -= in Close. The events are static, so a subscription left
        // in place would still call this window after it closes, and a second Open without Close
        // would run each handler twice.
        PlantStudyModel.OnGetPlantStudyInFoOver += GetPlantStudyInFoOver;
        PlantStudyModel.OnStartPlantStudyOver += StartPlantStudyOver;
        PlantStudyModel.OnPlantStudyCompleteOver += PlantStudyCompleteOver;
        PlantStudyModel.OnAcceptTaskOver += AcceptTaskOver;
        PlantStudyModel.OnRefuseTaskOver += RefuseTaskOver;
        PlantStudyModel.OnGetNextTaskOver += GetNextTaskOver;
        PlantStudyModel.OnCompletePlantStudyNotify += CompletePlantStudyNotify;
        // Both requests are sent before Refresh, so the first draw uses whatever data is cached
        // now; GetPlantStudyInFoOver draws again once the info reply arrives.
        PlantStudyModel.GetPlantStudyInfoReq();
        FlowerBasketModel.GetAllFlowerReq();
        Refresh();
    }

    public override void Close()
    {
        DelegateBridge __Hotfix0_Close = PlantResearchUI.__Hotfix0_Close;
        if (__Hotfix0_Close != null)
        {
            __Hotfix0_Close.__Gen_Delegate_Imp4(this);
            return;
        }

        // Removes exactly the seven handlers that Open added, in the same order.
        PlantStudyModel.OnGetPlantStudyInFoOver -= GetPlantStudyInFoOver;
        PlantStudyModel.OnStartPlantStudyOver -= StartPlantStudyOver;
        PlantStudyModel.OnPlantStudyCompleteOver -= PlantStudyCompleteOver;
        PlantStudyModel.OnAcceptTaskOver -= AcceptTaskOver;
        PlantStudyModel.OnRefuseTaskOver -= RefuseTaskOver;
        PlantStudyModel.OnGetNextTaskOver -= GetNextTaskOver;
        PlantStudyModel.OnCompletePlantStudyNotify -= CompletePlantStudyNotify;
        // Clears the shared study data so the next Open starts empty until a new info reply fills
        // it.
        PlayerData.Instance.plantStudyData.Clear();
        base.Close();
    }

    public override void UnInit()
    {
        DelegateBridge __Hotfix0_UnInit = PlantResearchUI.__Hotfix0_UnInit;
        if (__Hotfix0_UnInit != null)
        {
            __Hotfix0_UnInit.__Gen_Delegate_Imp4(this);
            return;
        }

        base.UnInit();
    }

    /// <summary>
    /// Calls the parts in a fixed order: slots, bars, research tab, machine, task. Each part reads
    /// the study state on its own, so the order does not change the result.
    /// </summary>
    public override void Refresh()
    {
        DelegateBridge __Hotfix0_Refresh = PlantResearchUI.__Hotfix0_Refresh;
        if (__Hotfix0_Refresh != null)
        {
            __Hotfix0_Refresh.__Gen_Delegate_Imp4(this);
            return;
        }

        base.Refresh();
        RefreshFlowers();
        RefreshBottlePiple();
        RefreshResearchTab();
        RefreshMachineState();
        RefreshTask();
    }

    /// <summary>
    /// Info reply handler: on success it redraws the whole window, and on failure it passes
    /// errorMsg to MessageBoxHelper.HandleErr without touching the view.
    /// </summary>
    public void GetPlantStudyInFoOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_GetPlantStudyInFoOver = PlantResearchUI.__Hotfix0_GetPlantStudyInFoOver;
        if (__Hotfix0_GetPlantStudyInFoOver != null)
        {
            __Hotfix0_GetPlantStudyInFoOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Reply to the start request. On success it redraws, asks for the flower list again, and
    /// clears bStudyComplete so Update can detect the end of the new study.
    /// </summary>
    public void StartPlantStudyOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_StartPlantStudyOver = PlantResearchUI.__Hotfix0_StartPlantStudyOver;
        if (__Hotfix0_StartPlantStudyOver != null)
        {
            __Hotfix0_StartPlantStudyOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            Refresh();
            FlowerBasketModel.GetAllFlowerReq();
            bStudyComplete = false;
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Reply to the completion request that Update sends; success redraws, failure shows the error.
    /// </summary>
    public void PlantStudyCompleteOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_PlantStudyCompleteOver = PlantResearchUI.__Hotfix0_PlantStudyCompleteOver;
        if (__Hotfix0_PlantStudyCompleteOver != null)
        {
            __Hotfix0_PlantStudyCompleteOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Clearing bTaskReady after a task is accepted lets Update's task countdown send
    /// GetNextTaskReq again when it reaches zero.
    /// </summary>
    public void AcceptTaskOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_AcceptTaskOver = PlantResearchUI.__Hotfix0_AcceptTaskOver;
        if (__Hotfix0_AcceptTaskOver != null)
        {
            __Hotfix0_AcceptTaskOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            bTaskReady = false;
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// After a refusal only the task area is redrawn, since the slots, bars and machine do not
    /// depend on the task.
    /// </summary>
    public void RefuseTaskOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_RefuseTaskOver = PlantResearchUI.__Hotfix0_RefuseTaskOver;
        if (__Hotfix0_RefuseTaskOver != null)
        {
            __Hotfix0_RefuseTaskOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            bTaskReady = false;
            RefreshTask();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Unlike accept and refuse, this leaves bTaskReady as it is and redraws only the task area.
    /// </summary>
    public void GetNextTaskOver(bool bSuc, string errorMsg)
    {
        DelegateBridge __Hotfix0_GetNextTaskOver = PlantResearchUI.__Hotfix0_GetNextTaskOver;
        if (__Hotfix0_GetNextTaskOver != null)
        {
            __Hotfix0_GetNextTaskOver.__Gen_Delegate_Imp739(this, bSuc, errorMsg);
            return;
        }

        if (bSuc)
        {
            RefreshTask();
        }
        else
        {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }

    /// <summary>
    /// Handles the study-complete notice with three outcomes. If there are items and a postcard,
    /// the gift window opens and the postcard detail opens when it closes. If there are no items
    /// but a postcard, the detail opens at once. If there are neither, a fixed log message is
    /// shown. A null itemList counts as empty.
    /// </summary>
    public void CompletePlantStudyNotify(List<Item> itemList, PlantPostcardItem plantPostcard)
    {
        DelegateBridge __Hotfix0_CompletePlantStudyNotify = PlantResearchUI.__Hotfix0_CompletePlantStudyNotify;
        if (__Hotfix0_CompletePlantStudyNotify != null)
        {
            __Hotfix0_CompletePlantStudyNotify.__Gen_Delegate_Imp207(this, itemList, plantPostcard);
            return;
        }

        Refresh();
        if (itemList != null && itemList.Count > 0)
        {
            var ui = WindowManager.Instance.OpenWindow<PlantStudyCompleteUI>();
            ui.RefreshGift(itemList);
            if (plantPostcard != null)
            {
                // The lambda captures plantPostcard, so the detail window shows the postcard from
                // this notice even if another one arrives later.
                ui.onCloseEvent += () => { WindowManager.Instance.OpenWindow<PhotoDetailUI>().Refresh(plantPostcard); };
            }
        }
        else if (plantPostcard != null)
        {
            WindowManager.Instance.OpenWindow<PhotoDetailUI>().Refresh(plantPostcard);
        }
        else
        {
            MessageBoxHelper.HandleLog("你啥都没获得！");
        }
    }

    /// <summary>
    /// Redraws the four slots. Their colliders are switched off while a study is processing and on
    /// otherwise, and each slot shows tab 0 when empty or tab 1 with the flower icon and count.
    /// </summary>
    void RefreshFlowers()
    {
        DelegateBridge __Hotfix0_RefreshFlowers = PlantResearchUI.__Hotfix0_RefreshFlowers;
        if (__Hotfix0_RefreshFlowers != null)
        {
            __Hotfix0_RefreshFlowers.__Gen_Delegate_Imp4(this);
            return;
        }

        // Only the Processing state locks the slots; every other state leaves them enabled.
        if (PlantStudyModel.GetPlantStudyState() == PlantStudyState.Processing)
        {
            flower1Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower2Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower3Tran.ExComponet<BoxCollider2D>().enabled = false;
            flower4Tran.ExComponet<BoxCollider2D>().enabled = false;
        }
        else
        {
            flower1Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower2Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower3Tran.ExComponet<BoxCollider2D>().enabled = true;
            flower4Tran.ExComponet<BoxCollider2D>().enabled = true;
        }

        // Slot indexes start at 1. A null item means the slot is empty; for example, gid g with
        // count 5 shows g's icon and the label "5".
        var item1 = PlantStudyModel.GetPlantStudyFlowers(1);
        if (item1 == null)
        {
            flower1Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            var tab1 = flower1Tran.ExComponet<TabGroup>().SetTab(1);
            tab1.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(item1.gid));
            tab1.ExLabel().text = item1.count.ToString();
        }

        var item2 = PlantStudyModel.GetPlantStudyFlowers(2);
        if (item2 == null)
        {
            flower2Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            var tab2 = flower2Tran.ExComponet<TabGroup>().SetTab(1);
            tab2.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(item2.gid));
            tab2.ExLabel().text = item2.count.ToString();
        }

        var item3 = PlantStudyModel.GetPlantStudyFlowers(3);
        if (item3 == null)
        {
            flower3Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            var tab3 = flower3Tran.ExComponet<TabGroup>().SetTab(1);
            tab3.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(item3.gid));
            tab3.ExLabel().text = item3.count.ToString();
        }

        var item4 = PlantStudyModel.GetPlantStudyFlowers(4);
        if (item4 == null)
        {
            flower4Tran.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            var tab4 = flower4Tran.ExComponet<TabGroup>().SetTab(1);
            tab4.ExSetIcon(PlantFlowerHelper.GetPlantFlowerIcon(item4.gid));
            tab4.ExLabel().text = item4.count.ToString();
        }
    }

    /// <summary>
    /// Outside a study both bars sit at 0.5. During a study each shows remaining over total time,
    /// which falls as the study goes on.
    /// </summary>
    void RefreshBottlePiple()
    {
        DelegateBridge __Hotfix0_RefreshBottlePiple = PlantResearchUI.__Hotfix0_RefreshBottlePiple;
        if (__Hotfix0_RefreshBottlePiple != null)
        {
            __Hotfix0_RefreshBottlePiple.__Gen_Delegate_Imp4(this);
            return;
        }

        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            bottleProgress.value = 0.5f;
            pipleProgress.value = 0.5f;
        }
        else
        {
            var remainTime = PlantStudyModel.GetStudyRemainTime();
            // Multiplying by 1.0f makes the division floating-point even when both times are
            // integers. For example, 30000 remaining of 120000 gives 0.25, where integer division
            // would give 0.
            bottleProgress.value = remainTime * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime;
            pipleProgress.value = remainTime * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime;
        }
    }

    /// <summary>
    /// Shows tab 0 when idle and tab 1 during a study. It updates the timer at once so the bar does
    /// not wait for Update's next one-second tick.
    /// </summary>
    void RefreshResearchTab()
    {
        DelegateBridge __Hotfix0_RefreshResearchTab = PlantResearchUI.__Hotfix0_RefreshResearchTab;
        if (__Hotfix0_RefreshResearchTab != null)
        {
            __Hotfix0_RefreshResearchTab.__Gen_Delegate_Imp4(this);
            return;
        }

        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            researchTab.SetTab(0);
        }
        else
        {
            researchTab.SetTab(1);
            RefreshProgressTimer();
        }
    }

    /// <summary>
    /// Fills the processing tab's bar, percent label and countdown. Progress is one minus the
    /// remaining fraction, the opposite direction from the bottle and pipe bars.
    /// </summary>
    public void RefreshProgressTimer()
    {
        DelegateBridge __Hotfix0_RefreshProgressTimer = PlantResearchUI.__Hotfix0_RefreshProgressTimer;
        if (__Hotfix0_RefreshProgressTimer != null)
        {
            __Hotfix0_RefreshProgressTimer.__Gen_Delegate_Imp4(this);
            return;
        }

        var processingTab = researchTab.transform.ExChild("processing");
        var studyTime = PlantStudyModel.GetStudyRemainTime();
        // For example, 30000 remaining of 120000 gives 1 - 0.25 = 0.75, shown as "75%". The int
        // cast truncates, so 0.999 shows as 99%.
        var progressValue = 1 - studyTime * 1.0f / PlayerData.Instance.plantStudyData.totalStudyTime;
        processingTab.ExComponet<UIProgressBar>().value = progressValue;
        processingTab.ExChild("progress").ExLabel().text = (int) (progressValue * 100) + "%";
        // The remaining time is in milliseconds and is turned into whole seconds. Negative values
        // are clamped to 0 because the time can pass zero before Update sends the completion
        // request.
        var leftTime = (int) TimeUtil.Ms2Seconds(PlantStudyModel.GetStudyRemainTime());
        if (leftTime < 0)
        {
            leftTime = 0;
        }

        processingTab.ExChild("timer").ExSetLabel(TimeUtil.ParseTimeSecond(leftTime));
    }

    /// <summary>
    /// Runs every frame but does real work only during a study that is not yet marked complete.
    /// Once bStudyComplete is set it does nothing until Open or StartPlantStudyOver clears the
    /// flag.
    /// </summary>
    protected override void Update()
    {
        DelegateBridge __Hotfix0_Update = PlantResearchUI.__Hotfix0_Update;
        if (__Hotfix0_Update != null)
        {
            __Hotfix0_Update.__Gen_Delegate_Imp4(this);
            return;
        }

        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing
            || bStudyComplete)
        {
            return;
        }

        // timeStamp adds up frame time, and the block below runs once it reaches a second. It is
        // then reset to 0 rather than reduced by 1, so the extra fraction is dropped; a tick at
        // 1.02s starts the next count from zero.
        timeStamp += Time.deltaTime;
        if (timeStamp >= 1f)
        {
            // Once the time runs out, the stored remaining time is pinned to 0 and the flag is set
            // before the request. The request is therefore sent once, and the bars below are drawn
            // at the final value.
            if (PlantStudyModel.GetStudyRemainTime() <= 0)
            {
                PlayerData.Instance.plantStudyData.remainTime = 0;
                bStudyComplete = true;
                PlantStudyModel.PlantStudyCompleteReq();
            }

            RefreshBottlePiple();
            RefreshProgressTimer();


            // The task countdown runs only while no task is held and no next-task request is
            // pending. Because it sits inside the processing guard, it pauses when no study is
            // running.
            if (!PlantStudyModel.GetHasPlantTask()
                && !bTaskReady)
            {
                // Works like the completion step: zero the stored time, set bTaskReady, then
                // request. The flag stays set until an accept or refuse succeeds, or the window is
                // reopened.
                if (PlantStudyModel.GetTaskRemainTime() <= 0)
                {
                    PlayerData.Instance.plantStudyData.taskRemainTime = 0;
                    bTaskReady = true;
                    PlantStudyModel.GetNextTaskReq();
                }

                RefreshTaskTimer();
            }

            timeStamp = 0f;
        }
    }

    /// <summary>
    /// Turns the study state into the bool that RefreshMachine uses for animations and the
    /// collider.
    /// </summary>
    void RefreshMachineState()
    {
        DelegateBridge __Hotfix0_RefreshMachineState = PlantResearchUI.__Hotfix0_RefreshMachineState;
        if (__Hotfix0_RefreshMachineState != null)
        {
            __Hotfix0_RefreshMachineState.__Gen_Delegate_Imp4(this);
            return;
        }

        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            RefreshMachine(false);
        }
        else
        {
            RefreshMachine(true);
        }
    }

    /// <summary>
    /// Shows the machine tab for the current level, with tab 0 for level 0 and tab lv otherwise. It
    /// plays that level's tweens only while processing and disables the machine's collider during a
    /// study.
    /// </summary>
    void RefreshMachine(bool bProcessing)
    {
        DelegateBridge __Hotfix0_RefreshMachine = PlantResearchUI.__Hotfix0_RefreshMachine;
        if (__Hotfix0_RefreshMachine != null)
        {
            __Hotfix0_RefreshMachine.__Gen_Delegate_Imp92(this, bProcessing);
            return;
        }

        var machine = transform.ExChild("bottom").ExChild("machine");
        var machineTab = machine.ExComponet<TabGroup>();
        // Level 0 means no machine has been chosen yet; the start button then opens the machine
        // picker.
        if (PlayerData.Instance.plantStudyData.machineLv == 0)
        {
            machineTab.SetTab(0);
        }
        else
        {
            var lv = PlayerData.Instance.plantStudyData.machineLv;
            var tab = machineTab.SetTab(lv);
            if (lv == 1)
            {
                var animation = tab.ExChild("animation").ExComponet<TweenPosition>();
                if (bProcessing)
                {
                    animation.enabled = true;
                }
                else
                {
                    animation.enabled = false;
                }
            }
            else if (lv == 2)
            {
                // Level 2 has no tween component here; its animation child is shown or hidden as a
                // whole instead.
                var animation = tab.ExChild("animation");
                animation.ExSetActive(bProcessing);
            }
            else if (lv == 3)
            {
                // Levels 3 and 4 each drive several child tweens, named "1" to "3", that are
                // switched on and off together. Levels above 4 only change the tab.
                var animation1 = tab.ExChild("1").ExComponet<TweenRotation>();
                var animation2Alpha = tab.ExChild("2").ExComponet<TweenAlpha>();
                var animation2Position = tab.ExChild("2").ExComponet<TweenPosition>();
                var animation3 = tab.ExChild("3").ExComponet<TweenRotation>();
                if (bProcessing)
                {
                    animation1.enabled = true;
                    animation2Alpha.enabled = true;
                    animation2Position.enabled = true;
                    animation3.enabled = true;
                }
                else
                {
                    animation1.enabled = false;
                    animation2Alpha.enabled = false;
                    animation2Position.enabled = false;
                    animation3.enabled = false;
                }
            }
            else if (lv == 4)
            {
                var animation1 = tab.ExChild("1").ExComponet<TweenPosition>();
                var animation2 = tab.ExChild("2").ExComponet<TweenRotation>();
                var animation3 = tab.ExChild("3").ExComponet<TweenPosition>();
                if (bProcessing)
                {
                    animation1.enabled = true;
                    animation2.enabled = true;
                    animation3.enabled = true;
                }
                else
                {
                    animation1.enabled = false;
                    animation2.enabled = false;
                    animation3.enabled = false;
                }
            }
        }

        // Done at every level, level 0 included, so the machine can be clicked only when no study
        // is running.
        machine.ExComponet<BoxCollider2D>().enabled = !bProcessing;
    }

    /// <summary>
    /// Updates the task countdown label each second from Update. The remaining milliseconds become
    /// whole seconds and negatives are clamped to 0 before formatting.
    /// </summary>
    void RefreshTaskTimer()
    {
        DelegateBridge __Hotfix0_RefreshTaskTimer = PlantResearchUI.__Hotfix0_RefreshTaskTimer;
        if (__Hotfix0_RefreshTaskTimer != null)
        {
            __Hotfix0_RefreshTaskTimer.__Gen_Delegate_Imp4(this);
            return;
        }

        var taskTimer = transform.ExChild("bottom").ExChild("task_timer");
        var leftTime = (int) TimeUtil.Ms2Seconds(PlantStudyModel.GetTaskRemainTime());
        if (leftTime < 0)
        {
            leftTime = 0;
        }

        taskTimer.ExSetLocalLabelParam(TimeUtil.ParseTimeSecond(leftTime));
    }

    /// <summary>
    /// Picks one of three task views. With no study running, both the timer and the button are
    /// hidden. With a task held, only the button shows. Otherwise only the countdown shows.
    /// </summary>
    void RefreshTask()
    {
        DelegateBridge __Hotfix0_RefreshTask = PlantResearchUI.__Hotfix0_RefreshTask;
        if (__Hotfix0_RefreshTask != null)
        {
            __Hotfix0_RefreshTask.__Gen_Delegate_Imp4(this);
            return;
        }

        var taskTimer = transform.ExChild("bottom").ExChild("task_timer");
        var taskBtn = transform.ExChild("bottom").ExChild("task_btn");
        if (PlantStudyModel.GetPlantStudyState() != PlantStudyState.Processing)
        {
            taskTimer.ExSetActive(false);
            taskBtn.ExSetActive(false);
        }
        else if (PlantStudyModel.GetHasPlantTask())
        {
            taskTimer.ExSetActive(false);
            taskBtn.ExSetActive(true);
        }
        else
        {
            taskTimer.ExSetActive(true);
            var leftTime = (int) TimeUtil.Ms2Seconds(PlantStudyModel.GetTaskRemainTime());
            taskTimer.ExSetLocalLabelParam(TimeUtil.ParseTimeSecond(leftTime));
            taskBtn.ExSetActive(false);
        }
    }

    /// <summary>
    /// Click handlers return an IEnumerator. A set bridge supplies its own enumerator, and
    /// otherwise the routine below is returned.
    /// </summary>
    IEnumerator OnClick_close_btn()
    {
        DelegateBridge __Hotfix0_OnClick_close_btn = PlantResearchUI.__Hotfix0_OnClick_close_btn;
        if (__Hotfix0_OnClick_close_btn != null)
        {
            return __Hotfix0_OnClick_close_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_close_btnRoutine();
    }

    /// <summary>
    /// Because this is an iterator, Close runs only when the caller advances the enumerator, not
    /// when OnClick_close_btn returns it.
    /// </summary>
    IEnumerator OnClick_close_btnRoutine()
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_flower1()
    {
        DelegateBridge __Hotfix0_OnClick_flower1 = PlantResearchUI.__Hotfix0_OnClick_flower1;
        if (__Hotfix0_OnClick_flower1 != null)
        {
            return __Hotfix0_OnClick_flower1.__Gen_Delegate_Imp179(this);
        }

        return OnClick_flower1Routine();
    }

    /// <summary>
    /// Opens the flower basket by name with PlantStudyModel.MinPerFlower as its argument. It
    /// registers Flower1SelectOver as the Lua item callback and hides the basket's study button.
    /// Slots 2 to 4 repeat this and differ only in the callback.
    /// </summary>
    IEnumerator OnClick_flower1Routine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        // With as, a window that is not an XLuaPopUIBase gives null, and the next line would then
        // throw.
        var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI", true, PlantStudyModel.MinPerFlower) as
            XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", new Action<Transform, int, int>(Flower1SelectOver));
        ui.ExcuteLuaAction("ShowHideStudyBtn", false);
        yield break;
    }

    /// <summary>
    /// Basket callback for slot 1. It stores the picked gid, closes the basket, and redraws only
    /// the slots; tran and index are not used.
    /// </summary>
    void Flower1SelectOver(Transform tran, int index, int gid)
    {
        DelegateBridge __Hotfix0_Flower1SelectOver = PlantResearchUI.__Hotfix0_Flower1SelectOver;
        if (__Hotfix0_Flower1SelectOver != null)
        {
            __Hotfix0_Flower1SelectOver.__Gen_Delegate_Imp816(this, tran, index, gid);
            return;
        }

        // The slot index given here (1 to 4) must match the one RefreshFlowers and the start check
        // pass to GetPlantStudyFlowers.
        PlantStudyModel.SetFlowerValue(1, gid);
        WindowManager.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    IEnumerator OnClick_flower2()
    {
        DelegateBridge __Hotfix0_OnClick_flower2 = PlantResearchUI.__Hotfix0_OnClick_flower2;
        if (__Hotfix0_OnClick_flower2 != null)
        {
            return __Hotfix0_OnClick_flower2.__Gen_Delegate_Imp179(this);
        }

        return OnClick_flower2Routine();
    }

    IEnumerator OnClick_flower2Routine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI", true, PlantStudyModel.MinPerFlower) as
            XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", new Action<Transform, int, int>(Flower2SelectOver));
        ui.ExcuteLuaAction("ShowHideStudyBtn", false);
        yield break;
    }

    void Flower2SelectOver(Transform tran, int index, int gid)
    {
        DelegateBridge __Hotfix0_Flower2SelectOver = PlantResearchUI.__Hotfix0_Flower2SelectOver;
        if (__Hotfix0_Flower2SelectOver != null)
        {
            __Hotfix0_Flower2SelectOver.__Gen_Delegate_Imp816(this, tran, index, gid);
            return;
        }

        // Same steps as Flower1SelectOver, for slot 2.
        PlantStudyModel.SetFlowerValue(2, gid);
        WindowManager.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    IEnumerator OnClick_flower3()
    {
        DelegateBridge __Hotfix0_OnClick_flower3 = PlantResearchUI.__Hotfix0_OnClick_flower3;
        if (__Hotfix0_OnClick_flower3 != null)
        {
            return __Hotfix0_OnClick_flower3.__Gen_Delegate_Imp179(this);
        }

        return OnClick_flower3Routine();
    }

    IEnumerator OnClick_flower3Routine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI", true, PlantStudyModel.MinPerFlower) as
            XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", new Action<Transform, int, int>(Flower3SelectOver));
        ui.ExcuteLuaAction("ShowHideStudyBtn", false);
        yield break;
    }

    void Flower3SelectOver(Transform tran, int index, int gid)
    {
        DelegateBridge __Hotfix0_Flower3SelectOver = PlantResearchUI.__Hotfix0_Flower3SelectOver;
        if (__Hotfix0_Flower3SelectOver != null)
        {
            __Hotfix0_Flower3SelectOver.__Gen_Delegate_Imp816(this, tran, index, gid);
            return;
        }

        // Same steps as Flower1SelectOver, for slot 3.
        PlantStudyModel.SetFlowerValue(3, gid);
        WindowManager.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    IEnumerator OnClick_flower4()
    {
        DelegateBridge __Hotfix0_OnClick_flower4 = PlantResearchUI.__Hotfix0_OnClick_flower4;
        if (__Hotfix0_OnClick_flower4 != null)
        {
            return __Hotfix0_OnClick_flower4.__Gen_Delegate_Imp179(this);
        }

        return OnClick_flower4Routine();
    }

    IEnumerator OnClick_flower4Routine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI", true, PlantStudyModel.MinPerFlower) as
            XLuaPopUIBase;
        ui.ExcuteLuaAction("SetItemClickCallback", new Action<Transform, int, int>(Flower4SelectOver));
        ui.ExcuteLuaAction("ShowHideStudyBtn", false);
        yield break;
    }

    void Flower4SelectOver(Transform tran, int index, int gid)
    {
        DelegateBridge __Hotfix0_Flower4SelectOver = PlantResearchUI.__Hotfix0_Flower4SelectOver;
        if (__Hotfix0_Flower4SelectOver != null)
        {
            __Hotfix0_Flower4SelectOver.__Gen_Delegate_Imp816(this, tran, index, gid);
            return;
        }

        // Same steps as Flower1SelectOver, for slot 4.
        PlantStudyModel.SetFlowerValue(4, gid);
        WindowManager.Instance.CloseWindow("FlowerBasketUI");
        RefreshFlowers();
    }

    IEnumerator OnClick_start_research_btn()
    {
        DelegateBridge __Hotfix0_OnClick_start_research_btn = PlantResearchUI.__Hotfix0_OnClick_start_research_btn;
        if (__Hotfix0_OnClick_start_research_btn != null)
        {
            return __Hotfix0_OnClick_start_research_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_start_research_btnRoutine();
    }

    /// <summary>
    /// Runs three checks in order: every slot must be filled, then a machine must be chosen, and
    /// only then is the start request sent. Its reply arrives in StartPlantStudyOver.
    /// </summary>
    IEnumerator OnClick_start_research_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        // An empty slot stops the start and shows localized label 4000042.
        if (PlantStudyModel.GetPlantStudyFlowers(1) == null ||
            PlantStudyModel.GetPlantStudyFlowers(2) == null ||
            PlantStudyModel.GetPlantStudyFlowers(3) == null ||
            PlantStudyModel.GetPlantStudyFlowers(4) == null)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000042));
        }
        else if (PlayerData.Instance.plantStudyData.machineLv == 0)
        {
            // With no machine, the picker opens at level 1 and the study is not started. The
            // player has to press start again after chooseMachine has stored the level.
            var ui = WindowManager.Instance.OpenWindow<StudyToolUI>();
            ui.RefreshMachine(1);
            ui.chooseToolsOver = chooseMachine;
        }
        else
        {
            PlantStudyModel.StartPlantStudyReq();
        }

        yield break;
    }

    IEnumerator OnClick_autoput_btn()
    {
        DelegateBridge __Hotfix0_OnClick_autoput_btn = PlantResearchUI.__Hotfix0_OnClick_autoput_btn;
        if (__Hotfix0_OnClick_autoput_btn != null)
        {
            return __Hotfix0_OnClick_autoput_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_autoput_btnRoutine();
    }

    /// <summary>
    /// PlantStudyModel.AutoPut fills the slots; only the slot view is redrawn since nothing else
    /// changes.
    /// </summary>
    IEnumerator OnClick_autoput_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        PlantStudyModel.AutoPut();
        RefreshFlowers();
        yield break;
    }

    IEnumerator OnClick_illu_btn()
    {
        DelegateBridge __Hotfix0_OnClick_illu_btn = PlantResearchUI.__Hotfix0_OnClick_illu_btn;
        if (__Hotfix0_OnClick_illu_btn != null)
        {
            return __Hotfix0_OnClick_illu_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_illu_btnRoutine();
    }

    /// <summary>
    /// Opens the detail window by name and passes no data to it.
    /// </summary>
    IEnumerator OnClick_illu_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        WindowManager.Instance.OpenWindow("PlantStudyDetailUI");
        yield break;
    }

    IEnumerator OnClick_collection_btn()
    {
        DelegateBridge __Hotfix0_OnClick_collection_btn = PlantResearchUI.__Hotfix0_OnClick_collection_btn;
        if (__Hotfix0_OnClick_collection_btn != null)
        {
            return __Hotfix0_OnClick_collection_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_collection_btnRoutine();
    }

    /// <summary>
    /// Loads the photo scene. Once it is loaded, the callback selects the plant postcard tab and
    /// sets the local position of the "sp" child under tab_btn_root.
    /// </summary>
    IEnumerator OnClick_collection_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        SceneManager.Instance.LoadScene(SceneType.PhotoScene, () =>
        {
            var scene = SceneManager.Instance.GetCurScene() as PhotoScene;
            scene.SetTab(PostcardType.Plant, false);
            var sp = scene.transform.ExChild("tab_btn_root").ExChild("sp");
            sp.localPosition = new Vector3(60, 0, 0);
        });
        yield break;
    }

    IEnumerator OnClick_machine()
    {
        DelegateBridge __Hotfix0_OnClick_machine = PlantResearchUI.__Hotfix0_OnClick_machine;
        if (__Hotfix0_OnClick_machine != null)
        {
            return __Hotfix0_OnClick_machine.__Gen_Delegate_Imp179(this);
        }

        return OnClick_machineRoutine();
    }

    /// <summary>
    /// Opens the same machine picker as the start button's level-0 branch, always starting at level
    /// 1.
    /// </summary>
    IEnumerator OnClick_machineRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var ui = WindowManager.Instance.OpenWindow<StudyToolUI>();
        ui.RefreshMachine(1);
        ui.chooseToolsOver = chooseMachine;
        yield break;
    }

    /// <summary>
    /// Callback from StudyToolUI. It stores the chosen level and redraws the machine in the idle
    /// state, matching the only time the machine can be clicked.
    /// </summary>
    public void chooseMachine(int machineLv)
    {
        DelegateBridge __Hotfix0_chooseMachine = PlantResearchUI.__Hotfix0_chooseMachine;
        if (__Hotfix0_chooseMachine != null)
        {
            __Hotfix0_chooseMachine.__Gen_Delegate_Imp175(this, machineLv);
            return;
        }

        PlantStudyModel.SetMachine(machineLv);
        RefreshMachine(false);
    }

    IEnumerator OnClick_refuse_btn()
    {
        DelegateBridge __Hotfix0_OnClick_refuse_btn = PlantResearchUI.__Hotfix0_OnClick_refuse_btn;
        if (__Hotfix0_OnClick_refuse_btn != null)
        {
            return __Hotfix0_OnClick_refuse_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_refuse_btnRoutine();
    }

    /// <summary>
    /// Sends the refusal at once with no check; RefuseTaskOver handles the reply.
    /// </summary>
    IEnumerator OnClick_refuse_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        PlantStudyModel.RefusePlantStudyTaskReq();
        yield break;
    }

    IEnumerator OnClick_accept_btn()
    {
        DelegateBridge __Hotfix0_OnClick_accept_btn = PlantResearchUI.__Hotfix0_OnClick_accept_btn;
        if (__Hotfix0_OnClick_accept_btn != null)
        {
            return __Hotfix0_OnClick_accept_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_accept_btnRoutine();
    }

    /// <summary>
    /// Checks each required good with CanReduceFlower before accepting. The first shortfall shows
    /// label 4000044 and yield break ends the routine, so no request is sent. An empty goods list
    /// goes straight to the request.
    /// </summary>
    IEnumerator OnClick_accept_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var goods = PlayerData.Instance.plantStudyData.taskGoods;
        for (var i = 0; i < goods.Count; i++)
        {
            if (!FlowerBasketModel.CanReduceFlower(goods[i].gid, goods[i].count))
            {
                MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000044));
                yield break;
            }
        }

        PlantStudyModel.AcceptPlantStudyTaskReq();
    }

    IEnumerator OnClick_task_btn()
    {
        DelegateBridge __Hotfix0_OnClick_task_btn = PlantResearchUI.__Hotfix0_OnClick_task_btn;
        if (__Hotfix0_OnClick_task_btn != null)
        {
            return __Hotfix0_OnClick_task_btn.__Gen_Delegate_Imp179(this);
        }

        return OnClick_task_btnRoutine();
    }

    /// <summary>
    /// Opens the task window and hands it the model's check, accept and refuse methods. Accepting
    /// there calls the model directly and skips the flower check in OnClick_accept_btnRoutine.
    /// </summary>
    IEnumerator OnClick_task_btnRoutine()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        var ui = WindowManager.Instance.OpenWindow<StudyTaskUI>();
        ui.OnCheckTask = PlantStudyModel.CheckCanTask;
        ui.OnClickAcceptOver = PlantStudyModel.AcceptPlantStudyTaskReq;
        ui.OnClickRefuseOver = PlantStudyModel.RefusePlantStudyTaskReq;
        // Builds a new item list from taskGoods, one entry per good with its gid and count, for
        // the task window to show.
        var itemList = new List<Item>();
        for (var i = 0; i < PlayerData.Instance.plantStudyData.taskGoods.Count; i++)
        {
            itemList.Add(PlantFlowerItem.Create(PlayerData.Instance.plantStudyData.taskGoods[i].gid,
                PlayerData.Instance.plantStudyData.taskGoods[i].count));
        }

        ui.RefreshGoods(itemList);
        yield break;
    }

    /// <summary>
    /// Slot transforms cached in Init; RefreshFlowers reads their colliders and tab groups.
    /// </summary>
    Transform flower1Tran;
    Transform flower2Tran;
    Transform flower3Tran;
    Transform flower4Tran;
    UIProgressBar bottleProgress;
    UIProgressBar pipleProgress;
    TabGroup researchTab;
    /// <summary>
    /// Set when Update sends the completion request. Cleared on Open and after a successful start,
    /// and while set it stops Update's ticking.
    /// </summary>
    private bool bStudyComplete;
    /// <summary>
    /// Set when Update sends the next-task request. Cleared on Open and after a successful accept
    /// or refuse.
    /// </summary>
    public bool bTaskReady;
    /// <summary>
    /// Seconds gathered since Update's last one-second tick.
    /// </summary>
    private float timeStamp;

    /// <summary>
    /// One static bridge per patchable method, null until a Lua patch assigns it; each method tests
    /// its own field on entry.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_Init;
    private static DelegateBridge __Hotfix0_Open;
    private static DelegateBridge __Hotfix0_Close;
    private static DelegateBridge __Hotfix0_UnInit;
    private static DelegateBridge __Hotfix0_Refresh;
    private static DelegateBridge __Hotfix0_GetPlantStudyInFoOver;
    private static DelegateBridge __Hotfix0_StartPlantStudyOver;
    private static DelegateBridge __Hotfix0_PlantStudyCompleteOver;
    private static DelegateBridge __Hotfix0_AcceptTaskOver;
    private static DelegateBridge __Hotfix0_RefuseTaskOver;
    private static DelegateBridge __Hotfix0_GetNextTaskOver;
    private static DelegateBridge __Hotfix0_CompletePlantStudyNotify;
    private static DelegateBridge __Hotfix0_RefreshFlowers;
    private static DelegateBridge __Hotfix0_RefreshBottlePiple;
    private static DelegateBridge __Hotfix0_RefreshResearchTab;
    private static DelegateBridge __Hotfix0_RefreshProgressTimer;
    private static DelegateBridge __Hotfix0_Update;
    private static DelegateBridge __Hotfix0_RefreshMachineState;
    private static DelegateBridge __Hotfix0_RefreshMachine;
    private static DelegateBridge __Hotfix0_RefreshTaskTimer;
    private static DelegateBridge __Hotfix0_RefreshTask;
    private static DelegateBridge __Hotfix0_OnClick_close_btn;
    private static DelegateBridge __Hotfix0_OnClick_flower1;
    private static DelegateBridge __Hotfix0_Flower1SelectOver;
    private static DelegateBridge __Hotfix0_OnClick_flower2;
    private static DelegateBridge __Hotfix0_Flower2SelectOver;
    private static DelegateBridge __Hotfix0_OnClick_flower3;
    private static DelegateBridge __Hotfix0_Flower3SelectOver;
    private static DelegateBridge __Hotfix0_OnClick_flower4;
    private static DelegateBridge __Hotfix0_Flower4SelectOver;
    private static DelegateBridge __Hotfix0_OnClick_start_research_btn;
    private static DelegateBridge __Hotfix0_OnClick_autoput_btn;
    private static DelegateBridge __Hotfix0_OnClick_illu_btn;
    private static DelegateBridge __Hotfix0_OnClick_collection_btn;
    private static DelegateBridge __Hotfix0_OnClick_machine;
    private static DelegateBridge __Hotfix0_chooseMachine;
    private static DelegateBridge __Hotfix0_OnClick_refuse_btn;
    private static DelegateBridge __Hotfix0_OnClick_accept_btn;
    private static DelegateBridge __Hotfix0_OnClick_task_btn;
}
