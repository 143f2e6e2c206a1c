/*
 * Runs a pop-up window where the player fills four energy slots, picks a study tool and runs a
 * timed sprite study. Open subscribes to the model's response events and calls Refresh, which
 * sends the info requests and redraws at once from the current player data. Most response handlers
 * redraw again, calling RefreshSpriteStudy before RefreshEnegys, since the former assigns the slot
 * transforms the latter uses. Update polls every 30 frames to request the finish and the next
 * speed-up task when their timers run out, and to redraw both timers. Button handlers open child
 * windows whose callbacks write back into the model and redraw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class SpriteStudyUI : PopUIBase
{
    private Transform m_computer;
    private Transform m_compount;
    private Transform m_middleItem;
    private Transform m_bottomItem;
    private Transform m_speedUpBtn;
    /// <summary>
    /// Slot roots under the compound node, assigned only in RefreshSpriteStudy; RefreshEnegys would
    /// hit null references if it ran before that method had run once.
    /// </summary>
    private Transform enegyTrans1;
    private Transform enegyTrans2;
    private Transform enegyTrans3;
    private Transform enegyTrans4;

    /// <summary>
    /// Latch that stops Update from sending the finish request again on every poll while the
    /// remaining study time stays at or below zero.
    /// </summary>
    private bool isAccomplish;
    /// <summary>
    /// Latch that stops Update from repeating the next-task request; it is cleared only by a
    /// successful speed-up or cancel response that leaves no task energy list.
    /// </summary>
    private bool isSpeedTime;

    public override void Init()
    {
        base.Init();

        string[] ParserNeedNodess = { "computer", "compound", "middleItem", "bottomItem", "speedUp_btn" };
        // The node names are registered first so that the GetNode lookups below can find them.
        base.ParserNeedTrans(ParserNeedNodess);


        m_computer = (Transform)GetNode("computer");
        m_compount = (Transform)GetNode("compound");
        m_middleItem = (Transform)GetNode("middleItem");
        m_bottomItem = (Transform)GetNode("bottomItem");
        m_speedUpBtn = (Transform)GetNode("speedUp_btn");
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        // Each handler added here has a matching removal in Close; without it, a reopened window
        // would receive every callback twice.
        SpriteStudyModel.OnGetSpriteResearchInfo += OnGetSpriteResearchInfoOver;
        SpriteStudyModel.OnStartResearchSpriteEnegy += OnStartResearchSpriteEnegyOver;
        SpriteStudyModel.OnSpriteReserchFinish += OnSpriteReserchFinishOver;
        SpriteStudyModel.OnSpeedUpSp += OnSpeedUpSpOver;
        SpriteStudyModel.OnCancelSpeedUpSp += OnCancelSpeedUpSpOver;
        SpriteStudyModel.OnCreateNextRequstSpEnergy += OnCreateNextRequstSpEnergyOver;
        SpriteEnegyModel.OnGetAllSpriteEnegy += OnGetAllSpriteEnegyOver;
        
        Refresh();
    }

    public override void Close()
    {
        base.Close();

        SpriteStudyModel.OnGetSpriteResearchInfo -= OnGetSpriteResearchInfoOver;
        SpriteStudyModel.OnStartResearchSpriteEnegy -= OnStartResearchSpriteEnegyOver;
        SpriteStudyModel.OnSpriteReserchFinish -= OnSpriteReserchFinishOver;
        SpriteStudyModel.OnSpeedUpSp -= OnSpeedUpSpOver;
        SpriteStudyModel.OnCancelSpeedUpSp -= OnCancelSpeedUpSpOver;
        SpriteStudyModel.OnCreateNextRequstSpEnergy -= OnCreateNextRequstSpEnergyOver;
        SpriteEnegyModel.OnGetAllSpriteEnegy -= OnGetAllSpriteEnegyOver;
    }

    public override void UnInit()
    {
        base.UnInit();
    }


    public override void Refresh()
    {
        base.Refresh();

        // Both requests are asynchronous, so the two redraws below use the data already held
        // locally, and the research-info handler redraws again when its response arrives.
        SpriteStudyModel.GetSpriteResearchInfoReq();
        SpriteEnegyModel.GetAllSpriteEnegyReq();

        RefreshSpriteStudy();
        RefreshEnegys();
    }

    protected override void Update()
    {
        // Polls every 30th frame instead of every frame; at 60 frames per second this is about
        // twice a second.
        if (Time.frameCount % 30 == 0)
        {
            if (!SpriteStudyModel.IsResearching())
            {
                // Clearing the latch while idle lets the next research send its own finish
                // request. The early return also leaves the timer labels untouched.
                isAccomplish = false;
                return;
            }

            // Once the remaining study time reaches zero, the finish request is sent a single
            // time; isAccomplish stays true until no research is running, so a later research in
            // the same window sends its own finish request from here.
            if (!isAccomplish && SpriteStudyModel.GetStudyRemainTime() <= 0)//完成
            {
                SendFinishSpriteReaserchReq();
                isAccomplish = true;
                return;
            }

            // A new task is requested only when no task energy list is pending and the task timer
            // has run out. The latch then blocks repeats until a speed-up or cancel response
            // clears it.
            if (!isSpeedTime && Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid == null && SpriteStudyModel.GetTaskRemainTime() <= 0)//刷新任务
            {
                CreateNextRequstSpEnergyReq();
                isSpeedTime = true;
            }

            RefreshProgressTime();
            ReferenceSpeedTime();
        }

    }

    /// <summary>
    /// 创建下一个任务
    /// </summary>
    private void CreateNextRequstSpEnergyReq()
    {
        SpriteStudyModel.CreateNextRequstSpEnergyReq();
    }

    private void SendFinishSpriteReaserchReq()
    {
        SpriteStudyModel.FinishSpriteReaserchReq();
    }

    /// <summary>
    /// 刷新进度条
    /// </summary>
    private void RefreshProgressTime()
    {
        // The schedule node is looked up from the window root on each call and forced visible,
        // because Update calls this every poll.
        Transform progeress = base.transform.ExChild("middleItem").ExChild("schedule");
        progeress.gameObject.SetActive(true);
        long remainTime = SpriteStudyModel.GetStudyRemainTime();
        long totalTime = Singleton<PlayerData>.Instance.spriteStudyDate.studyTotalTime;

        // Progress is the elapsed fraction: with a total of 600 and 150 remaining, the value is 1
        // - 150/600 = 0.75, which shows "75%". The int cast truncates, so 0.999 shows "99%". A
        // total of 0 makes the float division give infinity or NaN instead of throwing.
        float progressValue = 1 - remainTime * 1.0f / totalTime;
        progeress.ExComponet<UIProgressBar>().value = progressValue;
        progeress.ExChild("progressLb").ExLabel().text = ((int)(progressValue * 100)) + "%";
        int remainSencond = (int)TimeUtil.Ms2Seconds(remainTime);
        progeress.ExChild("timerLb").ExLabel().text = TimeUtil.ParseTimeSecond(remainSencond);
    }

    /// <summary>
    /// 刷新加速剩余时间
    /// </summary>
    private void ReferenceSpeedTime()
    {
        // Shows the task countdown in the speedTime label. RefreshSpriteStudy hides that label
        // while a task energy list exists.
        long taskRemainTime = SpriteStudyModel.GetTaskRemainTime();
        int remainSencond = (int)TimeUtil.Ms2Seconds(taskRemainTime);

        m_bottomItem.ExChild("speedTime").ExLabel().text = TimeUtil.ParseTimeSecond(remainSencond);
    }

    public void OnGetSpriteResearchInfoOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err, null, null);
        }

    }

    public void OnStartResearchSpriteEnegyOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // Asks for fresh research info after the start succeeds, then redraws from the current
            // data in the meantime. The info response redraws once more.
            SpriteStudyModel.GetSpriteResearchInfoReq();
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err, null, null);
        }
    }

    public void OnCreateNextRequstSpEnergyOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            MessageBoxHelper.HandleErr(err, null, null);
        }
    }

    public void OnSpriteReserchFinishOver(SpritePostcardItem postcardItem,List<Item> itemList)
    {
        RefreshSpriteStudy();
        RefreshEnegys();

        // The completion window opens only when items were granted. A postcard without items is
        // not shown.
        if(itemList != null && itemList.Count>0)
        {
            PlantStudyCompleteUI plantStudyCompleteUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PlantStudyCompleteUI>();
            plantStudyCompleteUI.RefreshGift(itemList);

            if(postcardItem != null)
            {
                // The photo detail is chained to the completion window's close event, so the two
                // windows appear one after the other.
                plantStudyCompleteUI.onCloseEvent += (() => {

                    GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<PhotoDetailUI>().Refresh(postcardItem);

                });//打开详情
            }
        }
    }

    public void OnSpeedUpSpOver(bool bSucc, string err)
    {
        if (bSucc)
        {
            // Clearing the latch only when no task energy list remains lets Update request the
            // next task once the task timer runs out.
            if(Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid == null)
            {
                isSpeedTime = false;
            }
            RefreshSpriteStudy();
            RefreshEnegys();
        }
        else
        {
            // A failed speed-up is reported through HandleLog, while the other handlers use
            // HandleErr.
            MessageBoxHelper.HandleLog(err);
        }
    }

    public void OnCancelSpeedUpSpOver(bool bSucc, string err)
    {
        // A failed cancel produces no message and no redraw.
        if (bSucc)
        {
            if (Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid == null)
            {
                isSpeedTime = false;
            }
            RefreshSpriteStudy();
            RefreshEnegys();
        }
    }

    /// <summary>
    /// 刷新页面(第一露出)
    /// </summary>
    private void RefreshSpriteStudy()
    {
        Transform computer = m_computer.ExChild("computer");
        Transform compoubd = m_compount.ExChild("compound");
        Transform middleItem = m_middleItem.ExChild("middleItem");
        Transform bottomItem = m_bottomItem.ExChild("bottomItem");
        Transform speedUp = m_speedUpBtn.ExChild("speedUp_btn");
        // The speed-up button starts hidden and is shown again below only while research runs with
        // a pending task energy list.
        speedUp.gameObject.SetActive(false);

        // The tab index is the study tool level. A level of 0 makes the start button open the tool
        // picker.
        TabGroup tabGroup = bottomItem.ExChild("studyToolsGroup").ExComponet<TabGroup>();

        enegyTrans1 = compoubd.ExChild("energy1");
        enegyTrans2 = compoubd.ExChild("energy2");
        enegyTrans3 = compoubd.ExChild("energy3");
        enegyTrans4 = compoubd.ExChild("energy4");

        if (!SpriteStudyModel.IsResearching())
        {
            middleItem.ExChild("schedule").gameObject.SetActive(false);
            middleItem.ExChild("start").gameObject.SetActive(true);
            bottomItem.ExChild("stduying").gameObject.SetActive(false);
            bottomItem.ExChild("start").gameObject.SetActive(true);

            // While idle, the colliders under the compound node are enabled so the energy slots
            // take clicks. The research branch disables them to lock the slots.
            List<BoxCollider2D> boxList = compoubd.ExAllComponet<BoxCollider2D>();
            for (int i = 0; i < boxList.Count; i++)
            {
                boxList[i].enabled = true;
            }
            bottomItem.ExChild("start").ExChild("studyToolsGroup").GetComponent<BoxCollider2D>().enabled = true;
            tabGroup.SetTab(Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv);
        }
        else
        {
            List<BoxCollider2D> boxList = compoubd.ExAllComponet<BoxCollider2D>();
            for (int i = 0; i < boxList.Count; i++)
            {
                boxList[i].enabled = false;
            }

            middleItem.ExChild("start").gameObject.SetActive(false);
            middleItem.ExChild("schedule").gameObject.SetActive(true);

            bottomItem.ExChild("start").gameObject.SetActive(false);
            m_bottomItem.ExChild("speedTime").gameObject.SetActive(true);
            bottomItem.ExChild("start").gameObject.SetActive(false);
            bottomItem.ExChild("stduying").gameObject.SetActive(true);

            TabGroup studyGroupName = bottomItem.ExChild("stduying").ExChild("computerAnimation").ExComponet<TabGroup>();
            studyGroupName.SetTab(Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv);
            RefreshStudyTool();

            // When a task energy list is pending, the speed-up button replaces the countdown
            // label.
            if(Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid != null)
            {
                m_bottomItem.ExChild("speedTime").gameObject.SetActive(false);
                speedUp.gameObject.SetActive(true);
            }
        }
    }


    private IEnumerator OnClick_studyexplain_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.SpriteStudyDetailUI, null);
        yield break;
    }

    private IEnumerator OnClick_studycollect_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        // The tab selection and the position of the "sp" node can only be set in the load
        // callback, after the photo scene has become the current scene.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PhotoScene, () => {
            var photoScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as PhotoScene;
            photoScene.SetTab(PostcardType.Sprite);
            var sp = photoScene.transform.ExChild("tab_btn_root").ExChild("sp");
            sp.localPosition = new Vector3(180, 0, 0);
        });

        yield break;
    }

    private IEnumerator OnClick_studyToolsGroup(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");

        StudyToolUI studyToolUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
        studyToolUI.RefreshMachine(2);
        // The picked level is written straight into player data and the tool tab is redrawn,
        // without going through the model.
        studyToolUI.chooseToolsOver = RefreshStudyTools;

        yield break;
    }


    private IEnumerator OnClick_self_motion_study_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        // AutoPut fills the slots in the model, and only the slot display needs redrawing.
        SpriteStudyModel.AutoPut();
        RefreshEnegys();
        yield break;
    }

    private void OnGetAllSpriteEnegyOver(bool bSucc, string err)
    {
        if (bSucc)
        {

        }
        else
        {
            Debug.Log("获取能量响应失败!");
        }
    }


    private IEnumerator OnClick_startstudy_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        // Research cannot start until all four slots, numbered 1 to 4, hold an energy.
        if (SpriteStudyModel.GetSpriteStudyEnegy(1) == null || SpriteStudyModel.GetSpriteStudyEnegy(2) == null
            || SpriteStudyModel.GetSpriteStudyEnegy(3) == null || SpriteStudyModel.GetSpriteStudyEnegy(4) == null)
        {
            MessageBoxHelper.HandleLog("你没有填满四个能量哦!");
            yield break;
        }

        // With no tool chosen, the picker opens and the method returns. Choosing a tool through
        // chooseMachine does not start research, so the player must press start again.
        if (Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv == 0)
        {

            StudyToolUI studyToolUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyToolUI>();
            studyToolUI.RefreshMachine(2);
            studyToolUI.chooseToolsOver = chooseMachine;

            yield break;
        }
       
        SpriteStudyModel.StartResearchSpriteEnegyReq();
    }

    /// <summary>
    /// Sets the tool level through the model and redraws the tool tab; this is the picker callback
    /// used by the start button.
    /// </summary>
    public void chooseMachine(int machineLv)
    {
        SpriteStudyModel.SetStudyToolLv(machineLv);
        RefreshStudyTool();

    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        // The shared study data is cleared before closing, so the next Open draws from whatever
        // Clear leaves until the info response arrives.
        Singleton<PlayerData>.Instance.spriteStudyDate.Clear();
        Close();
        yield break;
    }

    private IEnumerator OnClick_speedUp_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        List<Item> items = new List<Item>();
        // The loop reads the task energy list without a null check. It relies on the button being
        // visible only while that list is non-null.
        for (int i = 0; i < Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid.Count; i++)
        {
            items.Add(SpriteEnegyItem.Create(Singleton<PlayerData>.Instance.spriteStudyDate.taskSpriteEnergyGid[i]));
        }

        StudyTaskUI studyTaskUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<StudyTaskUI>();
        // The task window calls the verify delegate as its check, accept sends the speed-up
        // request and refuse sends the cancel request. The responses come back through
        // OnSpeedUpSpOver and OnCancelSpeedUpSpOver.
        studyTaskUI.OnCheckTask = verifyStudySpeed;
        studyTaskUI.OnClickAcceptOver = SpeedUpSp;
        studyTaskUI.OnClickRefuseOver = CancelSpeedUpSp;
        studyTaskUI.RefreshGoods(items);

        yield break;
    }

    private void CancelSpeedUpSp()
    {
        SpriteStudyModel.CancelSpeedUpSpReq();

    }

    private void SpeedUpSp()
    {
        SpriteStudyModel.SpeedUpSpReq();
    }



    private IEnumerator OnClick_energy1_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        // All four slot buttons open the same box window with MinPerFlower and differ only in the
        // slot callback they attach.
        SpriteEnegyBoxUI spriteEnegyBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true, SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        spriteEnegyBoxUI.OnItemClick = SpriteStudyEnergy1;
        yield break;
    }
    private IEnumerator OnClick_energy2_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        SpriteEnegyBoxUI spriteEnegyBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true, SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        spriteEnegyBoxUI.OnItemClick = SpriteStudyEnergy2;
        yield break;
    }
    private IEnumerator OnClick_energy3_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        SpriteEnegyBoxUI spriteEnegyBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true, SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        spriteEnegyBoxUI.OnItemClick = SpriteStudyEnergy3;
        yield break;
    }
    private IEnumerator OnClick_energy4_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick");
        SpriteEnegyBoxUI spriteEnegyBoxUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow("SpriteEnegyBoxUI", true, SpriteStudyModel.MinPerFlower) as SpriteEnegyBoxUI;
        spriteEnegyBoxUI.OnItemClick = SpriteStudyEnergy4;
        yield break;
    }

    /// <summary>
    /// The picked index is ignored; only the gid is stored in the fixed slot, and the box window is
    /// then closed by name.
    /// </summary>
    private void SpriteStudyEnergy1(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(1, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy2(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(2, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy3(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(3, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }

    private void SpriteStudyEnergy4(int index, int gid)
    {
        SpriteStudyModel.SetEnergyValue(4, gid);
        RefreshEnegys();
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow("SpriteEnegyBoxUI");
    }


    private void RefreshEnegys()
    {
        SpriteEnegyItem spriteEnegy1 = SpriteStudyModel.GetSpriteStudyEnegy(1);
        SpriteEnegyItem spriteEnegy2 = SpriteStudyModel.GetSpriteStudyEnegy(2);
        SpriteEnegyItem spriteEnegy3 = SpriteStudyModel.GetSpriteStudyEnegy(3);
        SpriteEnegyItem spriteEnegy4 = SpriteStudyModel.GetSpriteStudyEnegy(4);

        // Tab 0 shows an empty slot and tab 1 a filled one. SetTab returns the selected tab's
        // transform, which receives the energy's icon and count.
        if (spriteEnegy1 == null)
        {
            enegyTrans1.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform trans1 = enegyTrans1.ExComponet<TabGroup>().SetTab(1);

            trans1.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(spriteEnegy1.gid));
            trans1.ExLabel().text = spriteEnegy1.count.ToString();
        }


        if (spriteEnegy2 == null)
        {
            enegyTrans2.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform trans2 = enegyTrans2.ExComponet<TabGroup>().SetTab(1);

            trans2.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(spriteEnegy2.gid));
            trans2.ExLabel().text = spriteEnegy2.count.ToString();
        }


        if (spriteEnegy3 == null)
        {
            enegyTrans3.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform trans3 = enegyTrans3.ExComponet<TabGroup>().SetTab(1);

            trans3.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(spriteEnegy3.gid));
            trans3.ExLabel().text = spriteEnegy3.count.ToString();
        }

        if (spriteEnegy4 == null)
        {
            enegyTrans4.ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            Transform trans4 = enegyTrans4.ExComponet<TabGroup>().SetTab(1);

            trans4.ExSetIcon(SpriteHelper.GetSpriteEnegyIcon(spriteEnegy4.gid));
            trans4.ExLabel().text = spriteEnegy4.count.ToString();
        }
    }

    private void RefreshStudyTools(int studyToolLv)
    {
        // Writes the level directly into player data, unlike chooseMachine, which goes through
        // SpriteStudyModel.SetStudyToolLv.
        Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv = studyToolLv;

        RefreshStudyTool();
    }

    private void RefreshStudyTool()
    {
        // Reads the level from player data on each call, so it must run after that value has been
        // set.
        TabGroup studyToolsGroup = m_bottomItem.ExChild("bottomItem").ExChild("studyToolsGroup").ExComponet<TabGroup>();
        studyToolsGroup.SetTab(Singleton<PlayerData>.Instance.spriteStudyDate.studyToolLv);
    }


    private bool verifyStudySpeed()
    {
        // Passed to the task window as its check; the result comes straight from
        // SpriteEnegyModel.speedEnegyVerify.
        return SpriteEnegyModel.speedEnegyVerify();
    }
}
