/*
 * A debug MonoBehaviour that shows a frame-rate readout and, after two quick left clicks, a grid
 * of IMGUI buttons that each run a test action against game singletons: opening windows, adding
 * postcards, letters, sounds or items, firing timeline events and loading scenes. Start launches a
 * coroutine that samples the frame rate into m_fps, and OnGUI reads it on each GUI pass. Update
 * watches clicks to flip m_show. GUIDrawMenu resets m_rectIndex, and each button's call to
 * GetBtRect takes the next slot in columns of 12. Both draws are skipped when AppConfig reports a
 * release build, and the menu also needs enableFuncTestMenu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FuncTest : MonoBehaviour
{
    /// <summary>
    /// Real time of the previous left-button press, compared against the next press to detect a
    /// double click.
    /// </summary>
    private float m_lastClick = 0;
    public bool m_show = false;
    /// <summary>
    /// Slot counter for button layout: GUIDrawMenu zeroes it, then each GetBtRect call takes the
    /// next slot, so button order in code fixes screen position.
    /// </summary>
    private int m_rectIndex;

    /// <summary>
    /// Written by the CaculaterFPS coroutine every 0.2 s and read by GUIDrawFPS.
    /// </summary>
    float m_fps = 0;



    void Start()
    {
        StartCoroutine(CaculaterFPS());
    }

    Rect GetBtRect()
    {
        int space = 10;
        // Buttons are 160x60 with 10 px gaps, 12 per column: index 0 gives (10,10), index 11 gives
        // (10,780), index 12 starts a second column at (180,10).
        var rect = new Rect(space + (m_rectIndex / 12) * (160 + space), space + (m_rectIndex % 12) * 70, 160, 60);
        m_rectIndex++;
        return rect;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Unscaled real time, so the double click still works while Time.timeScale is 0.
            float timeGap = Time.realtimeSinceStartup;
            // Two presses under 0.15 s apart toggle the menu, e.g. 5.00 and 5.10; three rapid
            // presses compare pairwise and toggle twice.
            if ((timeGap - m_lastClick) < 0.15f)
            {
                m_show = !m_show;
            }
            // Stored on every press, not only on toggles, so each click is measured against the
            // one just before it.
            m_lastClick = timeGap;
        }
    }

    void OnGUI()
    {
        GUIDrawFPS();

        GUIDrawMenu();



        float width = 600;
        float height = 1000;
        int screenWidth = Screen.width;
        int screenHight = Screen.height;
        GUILayout.BeginArea(new Rect(screenWidth - width, 0, width, height));
        GUI.color = Color.red;
        var st = new GUIStyle();
        st.fontSize = 35;

        GUILayout.EndArea();
    }

    private void GUIDrawMenu()
    {
        // Menu appears only when toggled on, enabled in AppConfig and not a release build.
        if (!m_show || !AppConfig.Instance.enableFuncTestMenu || AppConfig.Instance.isRelease)
        {
            return;
        }

        // OnGUI can run several times per frame (layout and repaint events); resetting here keeps
        // each button in the same slot on every pass.
        m_rectIndex = 0;

        // Labels use rich-text color and size tags; GUI.Button returns true only on the pass where
        // the click completes, so each action runs once per click.
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打印关键目录")))
        {
            Debug.LogFormat("Application.dataPath : {0}", Application.dataPath);
            Debug.LogFormat("Application.persistentDataPath : {0}", Application.persistentDataPath);
            Debug.LogFormat("Application.temporaryCachePath : {0}", Application.temporaryCachePath);
            Debug.LogFormat("Application.streamingAssetsPath : {0}", Application.streamingAssetsPath);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "切换后台")))
        {
            AppDetech.Instance.TestBackground();
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "跳过所有新手引导")))
        {
            GuideManager.Instance.SkinAllGuide();
        }


        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开PlantStudyDetailUI")))
        {
            var ui = WindowManager.Instance.OpenWindow("PlantStudyDetailUI");
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开FlowerBasketUI")))
        {
            // The window is cast with as and driven through ExcuteLuaAction: first a callback that
            // logs the clicked transform's name and two ints, then a flag for ShowHideStudyBtn.
            var ui = WindowManager.Instance.OpenWindow("FlowerBasketUI") as XLuaPopUIBase;
            ui.ExcuteLuaAction("SetItemClickCallback", new System.Action<Transform, int, int>(
                    (trans, a, b) =>
                    {
                        Debug.Log(trans.name + a + b);
                    }));

            ui.ExcuteLuaAction("ShowHideStudyBtn", true);
        }
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出植物明信片")))
        {
            // Builds a postcard with a random second argument between 1 and 12, then opens
            // PhotoDetailUI through the typed OpenWindow and refreshes it with that item.
            var p = PlantPostcardItem.Create(10,
                RandomUtil.RandomIntClo(1, 12));
            var ui = WindowManager.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            ui.Refresh(p);
        }
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出精灵明信片")))
        {
            var p = SpritePostcardItem.Create(10, RandomUtil.RandomIntClo(1, 12));
            var ui = WindowManager.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            ui.Refresh(p);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加精灵明信片")))
        {
            var p = SpritePostcardItem.Create(10, RandomUtil.RandomIntClo(1, 12));
            // Adds the postcard straight to player data without opening any window.
            Singleton<PlayerData>.Instance.postcards.Add(p);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出地区明信片")))
        {
            // The random range for the area postcard comes from config AreaPostcardCount instead
            // of a fixed number.
            var num = GameConfig.Common(1, 1).AreaPostcardCount;
            var p = AreaPostcardItem.Create(10,
                RandomUtil.RandomIntClo(1, num),
                (FriendType)RandomUtil.RandomIntClo(2, 6));
            var ui = WindowManager.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            ui.Refresh(p);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出普通明信片")))
        {
            var p = PostcardLogic.GetNormalPostcard(10, (FriendType)RandomUtil.RandomIntClo(2, 6));
            var ui = WindowManager.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            ui.Refresh(p);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "弹出地图明信片")))
        {
            var friend = FriendHelper.RandomFriend();
            MapTTType type = MapTTType.Forest;
            // Forest is fixed; its entry count from config bounds the random index.
            int num = GameConfig.MapTextTravel_Num((int)type);
            int index = RandomUtil.RandomIntClo(1, num);
            var p = MapTTPostcardItem.Create(10, type, index, friend);
            var ui = WindowManager.Instance.OpenWindow<PhotoDetailUI>(WindowDef.PhotoDetailUI);
            ui.Refresh(p);
        }
        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加地图明信片")))
        {
            var friend = FriendHelper.RandomFriend();
            MapTTType type = MapTTType.Forest;
            int num = GameConfig.MapTextTravel_Num((int)type);
            int index = RandomUtil.RandomIntClo(1, num);
            var p = MapTTPostcardItem.Create(10, type, index, friend);
            Singleton<PlayerData>.Instance.postcards.Add(p);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "增加子弹发数")))
        {
            // Raises both the stored shoot frequency and the live controller on the current
            // fighter, so the running fighter changes at once; this assumes BlastBallGameManager
            // has a current fighter.
            Singleton<PlayerData>.Instance.blastBallData.fighterShootFre += 20;
            MonoSingleton<BlastBallGameManager>.Instance.fighterManager.curFighter.ExComponet<FighterController>().shootPerSecond += 20;
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "朋友来访")))
        {
            // Sets up a random visiting friend with a random FriendPos and Like mood in player
            // data, then refreshes whichever scene shows it.
            FriendPos pos = (FriendPos)RandomUtil.RandomIntClo(0, 2);
            var friend = FriendHelper.RandomFriend();
            Debug.Log("随机朋友" + friend + "/" + pos);
            Singleton<PlayerData>.Instance.friend.visiteFrd = FriendItem.Create(friend);
            Singleton<PlayerData>.Instance.friend.visiteFrd.pos = pos;
            Singleton<PlayerData>.Instance.friend.visiteFrd.mood = FriendMood.Like;

            // Each as cast yields null when the current scene is not that type, so only a matching
            // scene gets refreshed.
            var myHome = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
            if (myHome != null)
            {
                myHome.RefreshFriend();
            }

            var room = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as IndoorScene;
            if (room != null)
            {
                room.RefreshFrd();
            }
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "设置角色状态")))
        {
            Singleton<PlayerData>.Instance.role.roleStatus = RoleData.RandomInhomeStatus();
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加声音")))
        {
            // Creates one sound from each of two id ranges and adds both to player data.
            var item = SoundItem.Create(RandomUtil.RandomIntClo(1000001, 1000050), false);
            var item2 = SoundItem.Create(RandomUtil.RandomIntClo(1010001, 1010044), false);
            Debug.Log(item.nameLbid);
            Singleton<PlayerData>.Instance.soundData.Add(item);
            Singleton<PlayerData>.Instance.soundData.Add(item2);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "进入小游戏")))
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.BlastBallScene);
        }


        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "跳转商店")))
        {
            GoToMarket.ToMarket(AppConfig.Instance.channel);
        }


        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "测试朋友来访 离开")))
        {
            var friendType = (FriendType)RandomUtil.RandomIntClo(2, 6);
            // Fires the arrival and departure events back to back for the same friend type.
            Singleton<TimeLineEvent>.Instance.EvtFriendCome(friendType);
            Singleton<TimeLineEvent>.Instance.EvtFriendLeave(friendType);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "测试碰到朋友了")))
        {
            var friendType = (FriendType)RandomUtil.RandomIntClo(2, 6);
            // Meet event with random arguments; the last is a coin flip from comparing a 0-or-1
            // roll with 0.
            Singleton<TimeLineEvent>.Instance.EvtMeetFriend(friendType, RandomUtil.RandomInt(0, 10), RandomUtil.RandomIntClo(0, 100), RandomUtil.RandomIntClo(0, 1) == 0);
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加日记")))
        {
            int avatarbid = 0;
            // i runs 1 to 19, adding one each of items 600001 to 600019.
            for (int i = 1; i < 20; i++)
            {
                avatarbid = 600000 + i;
                ItemModel.AddItem(avatarbid, 1);
            }
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "添加信件*n")))
        {
            FriendType type;
            int num;
            int index;
            LetterNPCType npctype;
            for (int i = 0; i < 10; i++)
            {
                // The + 1 on the upper bound makes QuanJi selectable, which implies that
                // RandomInt excludes its upper bound.
                type = (FriendType)RandomUtil.RandomInt((int)FriendType.ChaCha, (int)FriendType.QuanJi + 1);
                num = GameConfig.FriendLetters_Num((int)type);
                index = RandomUtil.RandomIntClo(1, num);
                var f = LetterItem.Create(type, index);
                FriendLettersModel.AddLetter(f);
            }
            // Same pattern for NPC letters: ten random NPC types, each with a random index bounded
            // by that type's configured count.
            for (int i = 0; i < 10; i++)
            {
                npctype = (LetterNPCType)RandomUtil.RandomInt((int)LetterNPCType.Diao, (int)LetterNPCType.Zhushu + 1);
                num = GameConfig.NpcLetters_Num((int)npctype);
                index = RandomUtil.RandomIntClo(1, num);
                var f = LetterItem.Create(npctype, index);
                FriendLettersModel.AddLetter(f);
            }
            // Refreshes the letters scene only when it is the current scene, so new letters show
            // without reloading.
            var cur = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
            if (cur is FriendLettersScene)
            {
                ((FriendLettersScene)cur).Refresh();
            }
        }

        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "测试信件Timeline")))
        {
            bool isFriend = RandomUtil.RandomIntClo(0, 1) == 0;
            // Per the note on RandomInt above, this gives a type from 0 to 6.
            int type = RandomUtil.RandomInt(0, 7);

            TimeLineEvent.Instance.EvtGainLetter(isFriend, type);

        }


        if (GUI.Button(GetBtRect(), string.Format("<color=#00FFFF><size=20>{0}</size></color>", "打开FetterLettersDetailUI")))
        {
            var ui = WindowManager.Instance.OpenWindow(WindowDef.FetterLettersDetailUI);
        }
    }

    private void GUIDrawFPS()
    {
        if (AppConfig.Instance.isRelease)
        {
            return;
        }

        string str = string.Empty;
        // Thresholds scale with the target: at 60, m_fps of 48 or more gets the first color, 36 or
        // more the second, anything lower the third; when targetFrameRate is -1 (Unity's default)
        // both thresholds are negative and the first color always applies.
        if (m_fps >= Application.targetFrameRate * 0.8)
        {
            str = "00FF00";
        }
        else if (m_fps >= Application.targetFrameRate * 0.6)
        {
            str = "FFFF00";
        }
        else
        {
            str = "FF0000";
        }

        // The n2 format shows two decimals with group separators.
        GUI.Label(new Rect(10, 0, 200, 50), "<color=#" + str + "><size=25>" + " FPS:" + m_fps.ToString("n2") + "</size></color>");
    }

    IEnumerator CaculaterFPS()
    {
        while (true)
        {
            // One frame's instantaneous rate, not an average; sampling every 0.2 s keeps the label
            // readable.
            m_fps = 1 / Time.deltaTime;

            yield return new WaitForSeconds(0.2f);
        }
    }

}
