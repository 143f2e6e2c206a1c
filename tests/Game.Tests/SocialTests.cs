/*
 * Plays a new player through the garden's social screens with taps, typing and keys, then checks
 * what the screen shows and what the game's models hold. Each test runs inside FreshGame.Play with
 * its own player id for Steps.ToGarden. Before any step that depends on a window, the test waits
 * on Steps.Sees or Steps.WaitFor, because a tap only lands once its target is on screen. The
 * helpers ToLetters, FillPenPalProfile, Write and Send hold tap sequences that several tests
 * share, and each must be called from the screen it names. Several tests leave a screen and open
 * it again, so what shows the second time must come from the record.
 */
using Xunit;

// The profile and titles, settings, help, letters, friend story and pen-pal screens, and the back key, reached from the garden.
public class SocialTests
{
    /// <summary>
    /// The message box's single OK button, used to dismiss notices that only inform.
    /// </summary>
    const string Ok = "MessageBoxUI/content/btn_tab_root/ok/ok_btn";
    /// <summary>
    /// The OK of the message box's OK/cancel pair, used where the box asks for confirmation before
    /// the game acts.
    /// </summary>
    const string OkCancelOk = "MessageBoxUI/content/btn_tab_root/ok_cancel/ok_btn";

    [Fact]
    public void ProfileCountsASignADrawAndATripAndRenamesTheRole()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "profile1");
            // One daily sign: the first grid item is claimed and its reward window closed, which
            // the stats later count as one sign day.
            player.Tap("VipUICM/sign_btn");
            Steps.Sees(player, "SignUI/scroll_view/grid/[0]item [tap]");
            player.Tap("SignUI/scroll_view/grid/[0]item");
            Steps.Sees(player, "GainUI/close_btn [tap]");
            player.Tap("GainUI/close_btn");
            player.Tap("SignUI/close_btn");
            // One lottery draw from the menu. The draw window gets two taps on its background,
            // each after a 2.1-second wait, and only then is no window left open.
            player.Tap("MenuUICM/menu_root");
            player.Tap("MenuUICM/animation_root/lottery_btn");
            Steps.Sees(player, "do_lottery_btn [tap]");
            player.Tap("do_lottery_btn");
            Steps.Sees(player, "windows: DoingLotteryUI");
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            Steps.Sees(player, Steps.NoWindow);
            // Leaving the lottery screen must bring back the outdoor menu as something to tap, or
            // the next menu tap would miss.
            player.Tap("clost_btn");
            Steps.Sees(player, "OutdoorScene/hook_uicm_root/down_root/MenuUICM/menu_root [tap]");
            player.Tap("MenuUICM/menu_root");
            // One trip: map item 400 in the bag's map tab is used, then its tip and its map window
            // are closed.
            player.Tap("MenuUICM/animation_root/pack_btn");
            Steps.Sees(player, "map_tab_btn [tap]");
            player.Tap("map_tab_btn");
            Steps.Sees(player, "grid/400/use_btn [tap]");
            player.Tap("grid/400/use_btn");
            Steps.Sees(player, "TipsUI/big_bg [tap]");
            player.Tap("TipsUI/big_bg");
            Steps.Sees(player, "MapTTUI/close_btn [tap]");
            player.Tap("MapTTUI/close_btn");
            player.Tap("role_info_btn");
            // The stats screen fills in after it opens. The wait is on the lottery count of 1, and
            // the other counts are checked in that same snapshot. The title count is 2 while every
            // other count is 1.
            string shown = Steps.WaitFor(player, "lottery_item/num_lb: \"1\"");
            Assert.Contains("role_id_root: \"ID:" + RoleModel.GetRoleID() + "\"", shown);
            Assert.Contains("day_item/num_lb: \"1\"", shown);
            Assert.Contains("sign_time_item/num_lb: \"1\"", shown);
            Assert.Contains("lottery_item/num_lb: \"1\"", shown);
            Assert.Contains("travel_item/num_lb: \"1\"", shown);
            Assert.Contains("title_item/num_lb: \"2\"", shown);
            // Renaming passes only if the button label and the name held by RoleModel both match
            // the typed text.
            player.Tap("name_select_btn");
            Steps.WaitFor(player, "windows: RenameUI");
            player.Type("name_input", "Rosa");
            player.Tap("ok_btn");
            shown = Steps.WaitFor(player, "name_select_btn/lb: \"Rosa\"");
            Assert.Contains("name_select_btn/lb: \"Rosa\"", shown);
            Assert.Equal("Rosa", RoleModel.GetName());
        });
    }

    [Fact]
    public void TheUnlockedTitleIsChosenAndTheStartingOneChosenBack()
    {
        FreshGame.Play(player =>
        {
            // The title list names its items by position and id. Item 1 is the unlocked title and
            // item 0 the starting one.
            Steps.ToGarden(player, "title1");
            player.Tap("role_info_btn");
            Steps.WaitFor(player, "StatisticsUI/title_root/title_select_btn");
            player.Tap("title_select_btn");
            string shown = Steps.WaitFor(player, "[1][1100002]item/lb: \"花园新星\"");
            Assert.Contains("[0][1100001]item/lb: \"见习园丁\"", shown);
            // Choosing a title closes the list window and puts the chosen name on the select
            // button.
            player.Tap("[1][1100002]item");
            shown = Steps.WaitFor(player, "title_select_btn/lb: \"花园新星\"");
            Assert.Contains("title_select_btn/lb: \"花园新星\"", shown);
            Assert.DoesNotContain("TitleSelectUI", shown);
            // The starting title is chosen back the same way, so the choice can be reverted.
            player.Tap("title_select_btn");
            Steps.Sees(player, "[0][1100001]item [tap]");
            player.Tap("[0][1100001]item");
            Assert.Contains("title_select_btn/lb: \"见习园丁\"", Steps.WaitFor(player, "title_select_btn/lb: \"见习园丁\""));
        });
    }

    [Fact]
    public void SettingsKeepTheVolumeRedeemACodeButNotAWrongOneAndSendFeedbackButNotAnEmptyOne()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "settings1");
            player.Tap("setting_btn");
            Steps.WaitFor(player, "windows: SettingUI");
            // The typed volume is saved under the PlayerPrefs key bgVolume when the window closes,
            // and reopening the settings shows the slider at that value.
            player.Type("bgm_slider", "0.25");
            player.Tap("SettingUI/close_btn");
            Assert.Equal(0.25f, UnityEngine.PlayerPrefs.GetFloat("bgVolume"));
            player.Tap("setting_btn");
            Assert.Contains("bgm_slider = 0.25", Steps.WaitFor(player, "windows: SettingUI"));
            player.Tap("code_exchange_root");
            Steps.WaitFor(player, "CodeExchangeUI/ok_btn");
            // A code the game rejects gives its message and keeps the exchange window open for
            // another try. The accepted code closes it and leaves only a notice.
            player.Type("code_input", "zzz");
            player.Tap("CodeExchangeUI/ok_btn");
            string shown = Steps.WaitFor(player, "content_lb: \"wrong or used gift code\"");
            Assert.Contains("content_lb: \"wrong or used gift code\"", shown);
            Assert.Contains("CodeExchangeUI/ok_btn", shown);
            player.Tap(Ok);
            player.Type("code_input", "GIFT1");
            player.Tap("CodeExchangeUI/ok_btn");
            shown = Steps.WaitFor(player, "content_lb: \"兑换成功，奖励已发到邮箱\"");
            Assert.Contains("content_lb: \"兑换成功，奖励已发到邮箱\"", shown);
            Assert.DoesNotContain("CodeExchangeUI/ok_btn", shown);
            player.Tap(Ok);

            player.Tap("feedback_root");
            Steps.WaitFor(player, "FeedbackUI/conmit_ok_btn");
            // Only the body is typed at first, so the refusal that follows comes from the empty
            // theme field.
            player.Type("content_root/input", "The bird flew away");
            player.Tap("conmit_ok_btn");
            shown = Steps.WaitFor(player, "content_lb: \"反馈内容不能为空\"");
            Assert.Contains("content_lb: \"反馈内容不能为空\"", shown);
            player.Tap(Ok);
            player.Type("theme_root/input", "Bird");
            // The theme counter reads typed length over limit: "Bird" has 4 characters, so it
            // shows 4/10.
            Assert.Contains("theme_root/max_label: \"4/10\"", player.Show());
            // With both fields filled the feedback goes out, its window closes and a notice is
            // left to dismiss.
            player.Tap("conmit_ok_btn");
            shown = Steps.WaitFor(player, "content_lb: \"反馈成功，谢谢！\"");
            Assert.Contains("content_lb: \"反馈成功，谢谢！\"", shown);
            Assert.DoesNotContain("FeedbackUI", shown);
            player.Tap(Ok);
            // The customer-service window opens without its help section. Tapping its online
            // button and then close leaves none of it on screen.
            player.Tap("custom_svr_root");
            shown = Steps.WaitFor(player, "CustomerSvrUI/online_svr_btn");
            Assert.DoesNotContain("for_help_root", shown);
            player.Tap("online_svr_btn");
            player.Tap("CustomerSvrUI/close_btn");
            Assert.DoesNotContain("CustomerSvrUI", player.Show());
        });
    }

    [Fact]
    public void TheLanguageSwitchLogsInAgainInEnglish()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "language1");
            player.Tap("setting_btn");
            Steps.WaitFor(player, "language_pop = \"中文\"");
            // Picking English from the language list asks for confirmation. After OK the game
            // shows a notice and AppSettingModel.language becomes YW.
            player.Type("language_pop", "English");
            Steps.WaitFor(player, "windows: MessageBoxUI");
            player.Tap(OkCancelOk);
            Steps.WaitFor(player, "windows: NoteUI");
            Assert.Equal(LanguageType.YW, AppSettingModel.language);
            // Steps.LogIn logs the same player in again and waits for the day label, which now
            // reads in English.
            string shown = Steps.LogIn(player, "language1", "DayNightUICM/num_lb: \"Day 1\"");
            Assert.Contains("DayNightUICM/num_lb: \"Day 1\"", shown);
        });
    }

    [Fact]
    public void HelpOpensTheGameplayTextAndTheSettings()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "helpplayer1");
            player.Tap("help_btn");
            Steps.WaitFor(player, "HelpUI/game_play_item");
            // The gameplay text opens with its detail folded, and a tap on the section title
            // unfolds it.
            player.Tap("game_play_item");
            string shown = Steps.WaitFor(player, "garden/title_btn");
            Assert.DoesNotContain("garden/detail", shown);
            player.Tap("title_btn");
            Assert.Contains("garden/detail: \"在花园里种花", player.Show());
            player.Tap("GamePlayDesUI/close_btn");
            // The settings item opens the settings window on top of the help window, so both are
            // listed.
            player.Tap("setting_item");
            Assert.Contains("windows: HelpUI, SettingUI", Steps.WaitFor(player, "windows: HelpUI, SettingUI"));
        });
    }

    [Fact]
    public void TheBackKeyAsksBeforeQuittingAndASecondPressClosesTheQuestion()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "backplayer1");
            // The first escape opens the quit question. The second closes it, which is checked
            // after half a second. The third brings it back, and its OK sets player.Quit.
            player.Key("escape");
            string shown = Steps.WaitFor(player, "content_lb: \"确定要退出游戏吗？\"");
            Assert.Contains("windows: MessageBoxUI", shown);
            player.Key("escape");
            player.Wait(0.5f);
            Assert.DoesNotContain("MessageBoxUI", player.Show());
            player.Key("escape");
            Steps.WaitFor(player, "windows: MessageBoxUI");
            player.Tap(OkCancelOk);
            Assert.True(player.Quit);
        });
    }

    [Fact]
    public void AFriendsAndAnNpcsLettersAreListedBySenderAndOneIsRead()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "letters1");
            // The list shows both senders with their letter counts. The second sender's letter
            // starts unread in FriendLettersModel.
            string shown = ToLetters(player);
            Assert.Contains("[0]item/name: \"茶茶\"", shown);
            Assert.Contains("[0]item/count: \"共1封\"", shown);
            Assert.Contains("[1]item/name: \"松鼠\"", shown);
            Assert.True(FriendLettersModel.GetSceneDataByIndex(1).unread);
            // Opening the second sender shows the short text of the letter, and the fold tab then
            // shows the long text.
            player.Tap("[1]item");
            shown = Steps.WaitFor(player, "FriendLettersDetailUI/head_root/name: \"松鼠\"");
            Assert.Contains("des_mixed_lb/lb1: \"忙着储存松果的松鼠\"", shown);
            Assert.Contains("content_lb_short: \"路过你的花园时闻到了花香，谢谢你把它照顾得这么好。\"", shown);
            player.Tap("fold_tab_btn");
            Assert.Contains("content_lb_long: \"路过你的花园", player.Show());
            player.Tap("FriendLettersDetailUI/close_btn");
            player.Tap("clost_btn");
            Steps.WaitFor(player, "scene: OutdoorScene");
            // The list comes back from the record: the squirrel's letter read, ChaCha's not.
            ToLetters(player);
            player.Wait(0.5f);
            // After the half-second wait, only the opened letter is marked read and the other
            // stays unread.
            Assert.False(FriendLettersModel.GetSceneDataByIndex(1).unread);
            Assert.True(FriendLettersModel.GetSceneDataByIndex(0).unread);
            player.Tap("[0]item");
            shown = Steps.WaitFor(player, "FriendLettersDetailUI/head_root/name: \"茶茶\"");
            // The first sender's detail shows that friend's description, the same text the friend
            // story's intro window uses.
            Assert.Contains("des_mixed_lb/lb1: \"住在花园旁边的小猫，喜欢晒太阳\"", shown);
        });
    }

    // The inside-room menu's letters button: the letters list once both senders are in.
    static string ToLetters(GamePlayer player)
    {
        // Goes through the menu to the inside room and then its letter button, so the caller must
        // be where the outdoor menu can be tapped.
        player.Tap("MenuUICM/menu_root");
        player.Tap("MenuUICM/animation_root/inside_room_btn");
        Steps.WaitFor(player, "InsideRoomUI/letter_btn");
        player.Tap("letter_btn");
        return Steps.WaitFor(player, "[1]item/count");
    }

    [Fact]
    public void ChaChasUnlockedPlotPlaysAsAChatAndHerLetterIsReadBothComingBackRead()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "friends1");
            player.Tap("MenuUICM/animation_root/friend_btn");
            // The friends list counts as ready once the seventh friend shows its 0% progress. Half
            // a second later the surprise mark is up on friend 1 only.
            Steps.WaitFor(player, "friend[6]/progress_lb: \"0%\"");
            player.Wait(0.5f);
            Assert.True(player.Find("FriendPlotUI/friend[1]").transform.Find("surprise").gameObject.activeSelf);
            Assert.False(player.Find("FriendPlotUI/friend[2]").transform.Find("surprise").gameObject.activeSelf);
            // Friend 1 opens the friend detail scene. Its intro window shows the description, and
            // its first plot is listed.
            player.Tap("friend[1]");
            string shown = Steps.WaitFor(player, "[1]plot/lb: \"第一次见面\"");
            Assert.StartsWith("scene: FriendDetailScene", shown);
            player.Tap("intro_sp");
            Assert.Contains("FriendIntroUI/intro: \"住在花园旁边的小猫，喜欢晒太阳\"", Steps.WaitFor(player, "FriendIntroUI/intro"));
            player.Tap("FriendIntroUI/close_btn");
            // The plot plays as a chat scene that starts with its opening line and no items. Each
            // tap on the chat area adds the next line, and the third tap brings the player's line.
            // The end item returns to the detail scene.
            player.Tap("[1]plot");
            shown = Steps.WaitFor(player, "chat_content_root: \"Lily在花园里遇见了茶茶。\"");
            Assert.StartsWith("scene: FriendChatScene", shown);
            Assert.DoesNotContain("grid/item", shown);
            player.Tap("chat_root");
            Assert.Contains("item/friend: \"你好呀，Lily！\"", player.Show());
            player.Tap("chat_root");
            player.Tap("chat_root");
            Assert.Contains("item/player: \"你好，茶茶。\"", player.Show());
            player.Tap("item/end");
            Steps.WaitFor(player, "scene: FriendDetailScene");
            Steps.WaitFor(player, "[1]plot/lb: \"第一次见面\"");
            // The mail button opens the friend's letter. A tap on its large image closes it before
            // the scene is left.
            player.Tap("mail_btn");
            shown = Steps.WaitFor(player, "FriendLetterUI/body");
            Assert.Contains("FriendLetterUI/body: \"亲爱的Lily：谢谢你一直以来的照顾。\"", shown);
            player.Tap("big_sp");
            player.Tap("FriendDetailScene/close_btn");
            Steps.WaitFor(player, "scene: OutdoorScene");
            // The friends come back from the record: the plot and the letter read.
            player.Tap("MenuUICM/animation_root/friend_btn");
            Steps.WaitFor(player, "friend[6]/progress_lb: \"0%\"");
            player.Wait(0.5f);
            // Back from the record, the surprise mark is gone, and the friend's data holds plot 1
            // as read and the letter as read.
            Assert.False(player.Find("FriendPlotUI/friend[1]").transform.Find("surprise").gameObject.activeSelf);
            FriendItem chacha = Singleton<PlayerData>.Instance.friend.GetFriend(FriendType.ChaCha);
            Assert.Equal(new[] { 1 }, chacha.hasReadLevel);
            Assert.True(chacha.hasReadLet);
        });
    }

    // The pen-pal profile filled in from the pen-pal scene's edit tab: name, sex, introduction, photo.
    static string FillPenPalProfile(GamePlayer player)
    {
        // Each field goes through its own window and that window's OK. Waiting for each OK button
        // keeps taps from landing before the window opens.
        player.Tap("more_name");
        Steps.WaitFor(player, "FetterRenameUI/ok_btn");
        player.Type("FetterRenameUI/rename_input_root", "Moon");
        player.Tap("FetterRenameUI/ok_btn");
        Steps.WaitFor(player, "bg2/name: \"Moon\"");
        player.Tap("more_sex");
        Steps.WaitFor(player, "FetterChooseSexUI/ok_btn");
        // girl_btn and icon2 give the sex and photo that the profile later holds as 1 and 103.
        player.Tap("girl_btn");
        player.Tap("FetterChooseSexUI/ok_btn");
        player.Tap("more_intruduce");
        Steps.WaitFor(player, "FetterInputLbUI/ok_btn");
        player.Type("FetterInputLbUI/rename_input_root", "I grow roses");
        player.Tap("FetterInputLbUI/ok_btn");
        player.Tap("more_photo");
        Steps.WaitFor(player, "FetterChoosePhotoUI/ok_btn");
        player.Tap("icon2");
        player.Tap("FetterChoosePhotoUI/ok_btn");
        return Steps.WaitFor(player, "bg4/intruduce_lb: \"I grow roses\"");
    }

    [Fact]
    public void APenPalSearchWantsAProfileFirst()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "penpal1");
            player.Tap("fetter_btn");
            // Before a profile exists the name shows as question marks. A search at that point is
            // refused with a notice, and dismissing it opens the edit tab.
            Steps.WaitFor(player, "main_tab/name_lb: \"?????\"");
            player.Wait(1f);
            player.Tap("find_btn");
            Steps.WaitFor(player, "lb_ui: \"请先填写笔名、介绍并选择头像\"");
            player.Tap("FetterNoticeUI/ok_btn");
            Steps.WaitFor(player, "animation_tab/bg2/more_name");
            player.Tap("more_intruduce");
            Steps.WaitFor(player, "FetterInputLbUI/ok_btn");
            // An introduction left empty is refused on OK.
            player.Tap("FetterInputLbUI/ok_btn");
            Assert.Contains("lb_ui: \"介绍不能为空\"", Steps.WaitFor(player, "FetterNoticeUI/lb_ui"));
            player.Tap("FetterNoticeUI/ok_btn");
            // At 51 characters the counter shows 51/50 and OK refuses the text as too long.
            player.Type("FetterInputLbUI/rename_input_root", new string('a', 51));
            Assert.Contains("page_lb: \"51/50\"", player.Show());
            player.Tap("FetterInputLbUI/ok_btn");
            Assert.Contains("lb_ui: \"介绍太长了\"", Steps.WaitFor(player, "FetterNoticeUI/lb_ui"));
            player.Tap("FetterNoticeUI/ok_btn");
            player.Tap("FetterInputLbUI/close_btn");
            FillPenPalProfile(player);
            FetterItem mine = Singleton<PlayerData>.Instance.fetterData.myFetterItem;
            // Read from PlayerData after filling: the typed name, sex 1 and photo 103.
            Assert.Equal(("Moon", 1, 103), (mine.Nick, mine.Sex, mine.PhotoID));
            // A pick dropped by closing the photo window is not what its next OK confirms.
            player.Tap("more_photo");
            Steps.WaitFor(player, "FetterChoosePhotoUI/ok_btn");
            // icon1 is picked and the window closed without OK. Reopening and confirming leaves
            // the photo at 103, so the dropped pick did not carry over.
            player.Tap("icon1");
            player.Tap("FetterChoosePhotoUI/close_btn");
            player.Wait(0.25f);
            player.Tap("more_photo");
            Steps.WaitFor(player, "FetterChoosePhotoUI/ok_btn");
            player.Tap("FetterChoosePhotoUI/ok_btn");
            player.Wait(0.25f);
            Assert.Equal(103, mine.PhotoID);
            player.Tap("animation_tab/close_btn");
            // With the edit tab closed, the connect toggle turns matching on, and the main tab now
            // shows the profile's name.
            player.Tap("connect_root");
            Assert.Contains("connect_root/lb: \"匹配已开启\"", Steps.WaitFor(player, "main_tab/name_lb: \"Moon\""));
        });
    }

    // On FetterDetailScene: the letter written, its draft saved.
    static void Write(GamePlayer player, string text)
    {
        player.Tap("intruduce_bg");
        Steps.WaitFor(player, "FetterWriteScene/ok_btn");
        // Typing follows a one-second wait after the write scene's OK shows. The OK returns to the
        // detail scene with the text as the letter's draft.
        player.Wait(1f);
        player.Type("FetterWriteScene/rename_input_root", text);
        player.Tap("FetterWriteScene/ok_btn");
        Steps.WaitFor(player, "intruduce_bg/lb: \"" + text + "\"");
    }

    // On FetterDetailScene: the letter, on the first paper, sent; back in FetterScene.
    static string Send(GamePlayer player)
    {
        player.Tap("letters_btn");
        string shown = Steps.WaitFor(player, "FetterLetterUI/drag_panel");
        // The first paper in the list is the plain one. The fee notice follows the detail scene's
        // OK, and ok_btn1 confirms the send and returns to FetterScene.
        Assert.Contains("[0][]item/name: \"普通信纸\"", shown);
        player.Tap("[0][]item");
        player.Tap("FetterLetterUI/ok_btn");
        player.Tap("FetterDetailScene/ok_btn");
        Assert.Contains("lb_ui: \"邮费0钻石，信纸免费，确定寄出吗？\"", Steps.WaitFor(player, "FetterNoticeUI/lb_ui"));
        player.Tap("ok_btn1");
        return Steps.WaitFor(player, "scene: FetterScene");
    }

    [Fact]
    public void APenPalIsMatchedAndWrittenToAndABondsReplyIsReadAnsweredAndTheBondBroken()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "penpal2");
            player.Tap("fetter_btn");
            Steps.WaitFor(player, "main_tab/name_lb: \"?????\"");
            player.Wait(1f);
            // Here write_btn opens the edit tab directly. After the profile is filled and the tab
            // closed, a search finds a pen pal.
            player.Tap("write_btn");
            FillPenPalProfile(player);
            player.Tap("animation_tab/close_btn");
            player.Tap("find_btn");
            Assert.Contains("tab1/btn/lb_2: \"寻找笔友中...\"", Steps.WaitFor(player, "FetterSearchUI/name: \"Star\""));
            Steps.Sees(player, "tab1/btn/lb: \"就是TA了\"");
            // The first tab's button takes the found pen pal and the second tab's OK confirms it.
            // The detail scene then opens with its write prompt.
            player.Tap("FetterSearchUI/tab/tab1/btn");
            Steps.WaitFor(player, "FetterSearchUI/tab/tab2/ok_btn");
            player.Tap("FetterSearchUI/tab/tab2/ok_btn");
            Assert.Contains("FetterDetailScene/name_lb: \"Star\"", Steps.WaitFor(player, "intruduce_bg/lb: \"点击这里写信\""));
            Write(player, "Hello Star");
            Send(player);
            // The search window comes back with the scene it was opened in.
            Steps.WaitFor(player, "FetterSearchUI/close_btn");
            player.Tap("FetterSearchUI/close_btn");
            // The list now holds the new pen pal at index 1, waiting for a reply with a timer
            // under two hours. The record's bond is at index 0, known 3 days with 1 letter.
            string shown = Steps.WaitFor(player, "[1][]item/full/name: \"Star\"");
            Assert.Contains("[1][]item/full/lb1: \"等待回信\"", shown);
            Assert.Contains("[1][]item/full/lb2: \"01:59:", shown);
            Assert.Contains("[0][]item/full/lb1: \"3天\"", shown);
            Assert.Contains("[0][]item/full/lb2: \"1封信\"", shown);
            player.Tap("find_btn");
            // A second search finds no one.
            Assert.Contains("lb_ui: \"暂时没有找到笔友\"", Steps.WaitFor(player, "FetterNoticeUI/lb_ui"));
            player.Tap("FetterNoticeUI/ok_btn");

            player.Tap("[0][]item");
            shown = Steps.WaitFor(player, "[1][1]item/letter/content_root/show_long_tab/content_lb_short");
            Assert.Contains("[0][0]item/profile/name: \"Rain\"", shown);
            Assert.Contains("profile/day_count: \"相识3天\"", shown);
            Assert.Contains("letter/content_root/show_long_tab/content_lb_short: \"The sea was calm today. How is your garden?\"", shown);
            // The bond's letter is shown but FetterModel still holds it as unread at this point.
            Assert.True(FetterModel.GetFetterInfo(2003).LetterList[0].unread);
            player.Tap("letter/down_root/fold_tab_btn");
            // Replying opens the detail scene for that bond. The draft written there is kept
            // without sending.
            player.Tap("reply_btn");
            Assert.Contains("FetterDetailScene/name_lb: \"Rain\"", Steps.WaitFor(player, "intruduce_bg/lb: \"点击这里写信\""));
            Write(player, "Hello Rain");
            // The draft comes back from the record when the reply is opened again.
            player.Tap("FetterDetailScene/close_btn");
            Steps.Sees(player, "[0][]item/full/name: \"Rain\"");
            player.Tap("[0][]item");
            Steps.Sees(player, "reply_btn [tap]");
            player.Tap("reply_btn");
            Steps.Sees(player, "intruduce_bg/lb: \"Hello Rain\"");
            Send(player);
            // The reply counts in the bond's letters.
            Assert.Contains("[0][]item/full/lb2: \"2封信\"", Steps.WaitFor(player, "[0][]item/full/lb2: \"2封信\""));
            player.Tap("[0][]item");
            Steps.WaitFor(player, "FetterLettersDetailUI/relieve_btn");
            // The bond's letters come back from the record: the reply read.
            Assert.False(FetterModel.GetFetterInfo(2003).LetterList[0].unread);
            // Breaking the bond closes the letters window and marks the list item as being broken,
            // with a countdown under 23 hours.
            player.Tap("relieve_btn");
            shown = Steps.WaitFor(player, "[0][]item/full/explain_sp/lb: \"羁绊解除中\"");
            Assert.Contains("[0][]item/full/lb2: \"22:59:", shown);
            Assert.DoesNotContain("FetterLettersDetailUI", shown);
        });
    }
}
