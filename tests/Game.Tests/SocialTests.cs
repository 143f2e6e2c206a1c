using Xunit;

// The profile, settings, help, friend story and pen-pal screens, and the back key, reached from the garden.
public class SocialTests
{
    const string Ok = "MessageBoxUI/content/btn_tab_root/ok/ok_btn";
    const string OkCancelOk = "MessageBoxUI/content/btn_tab_root/ok_cancel/ok_btn";

    [Fact]
    public void ProfileShowsTheStatisticsAndRenamesTheRole()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "profile1");
            player.Tap("role_info_btn");
            string shown = Steps.WaitFor(player, "role_id_root: \"ID:" + RoleModel.GetRoleID() + "\"");
            Assert.Contains("day_item/num_lb: \"1\"", shown);
            Assert.Contains("travel_item/num_lb: \"0\"", shown);
            player.Tap("name_select_btn");
            Steps.WaitFor(player, "windows: RenameUI");
            player.Type("name_input", "Rosa");
            player.Tap("ok_btn");
            shown = Steps.WaitFor(player, "name_select_btn/lb: \"Rosa\"");
            Assert.Contains("name_select_btn/lb: \"Rosa\"", shown);
            Assert.Equal("Rosa", RoleModel.GetName());
            player.Tap("title_select_btn");
            shown = Steps.WaitFor(player, "TitleSelectUI/title_scroll_view/grid/[0][0]item/lb: \"未解锁\"");
            Assert.Contains("[0][0]item/lb: \"未解锁\"", shown);
        });
    }

    [Fact]
    public void SettingsRedeemACodeAndSendFeedbackButNotAnEmptyOne()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "settings1");
            player.Tap("setting_btn");
            Steps.WaitFor(player, "windows: SettingUI");
            player.Tap("code_exchange_root");
            Steps.WaitFor(player, "CodeExchangeUI/ok_btn");
            player.Type("code_input", "GIFT1");
            player.Tap("CodeExchangeUI/ok_btn");
            string shown = Steps.WaitFor(player, "content_lb: \"兑换成功，奖励已发到邮箱\"");
            Assert.Contains("content_lb: \"兑换成功，奖励已发到邮箱\"", shown);
            Assert.DoesNotContain("CodeExchangeUI/ok_btn", shown);
            player.Tap(Ok);

            player.Tap("feedback_root");
            Steps.WaitFor(player, "FeedbackUI/conmit_ok_btn");
            player.Type("content_root/input", "The bird flew away");
            player.Tap("conmit_ok_btn");
            shown = Steps.WaitFor(player, "content_lb: \"反馈内容不能为空\"");
            Assert.Contains("content_lb: \"反馈内容不能为空\"", shown);
            player.Tap(Ok);
            player.Type("theme_root/input", "Bird");
            Assert.Contains("theme_root/max_label: \"4/10\"", player.Show());
            player.Tap("conmit_ok_btn");
            shown = Steps.WaitFor(player, "content_lb: \"反馈成功，谢谢！\"");
            Assert.Contains("content_lb: \"反馈成功，谢谢！\"", shown);
            Assert.DoesNotContain("FeedbackUI", shown);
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
            player.Type("language_pop", "English");
            Steps.WaitFor(player, "windows: MessageBoxUI");
            player.Tap(OkCancelOk);
            Steps.WaitFor(player, "windows: NoteUI");
            Assert.Equal(LanguageType.YW, AppSettingModel.language);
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
            player.Tap("game_play_item");
            string shown = Steps.WaitFor(player, "garden/title_btn");
            Assert.DoesNotContain("garden/detail", shown);
            player.Tap("title_btn");
            Assert.Contains("garden/detail: \"在花园里种花", player.Show());
            player.Tap("GamePlayDesUI/close_btn");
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
    public void FriendPagesShowTheIntroAndTheLetterOfAFriendWhoHasNoPlots()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "friends1");
            player.Tap("MenuUICM/animation_root/friend_btn");
            string shown = Steps.WaitFor(player, "friend[6]/progress_lb: \"0%\"");
            Assert.Contains("friend[2]/progress_lb: \"0%\"", shown);
            player.Tap("friend[2]");
            shown = Steps.WaitFor(player, "friend_icon_root/name: \"杜小狼\"");
            Assert.StartsWith("scene: FriendDetailScene", shown);
            Assert.Contains("relation_lb2: \"陌生人\"", shown);
            player.Tap("intro_sp");
            Assert.Contains("FriendIntroUI/intro: \"独来独往的小狼，其实很怕寂寞\"", Steps.WaitFor(player, "FriendIntroUI/intro"));
            player.Tap("FriendIntroUI/close_btn");
            player.Tap("mail_btn");
            shown = Steps.WaitFor(player, "FriendLetterUI/body");
            Assert.Contains("FriendLetterUI/body: \"亲爱的Lily：谢谢你一直以来的照顾。\"", shown);
            Assert.True(Singleton<PlayerData>.Instance.friend.GetFriend(FriendType.DuXiaoLang).hasReadLet);
            player.Tap("big_sp");
            player.Tap("FriendDetailScene/close_btn");
            Assert.StartsWith("scene: OutdoorScene", Steps.WaitFor(player, "scene: OutdoorScene"));
        });
    }

    [Fact]
    public void AnUnlockedPlotPlaysAsAChatAndComesBackRead()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "friends2");
            player.Tap("MenuUICM/animation_root/friend_btn");
            Steps.WaitFor(player, "friend[1]/progress_lb: \"0%\"");
            // A locked plot takes no tap; ChaCha's first plot unlocked, as the server would report it.
            Singleton<PlayerData>.Instance.friend.GetFriend(FriendType.ChaCha).plotLevel = 1;
            player.Tap("friend[1]");
            string shown = Steps.WaitFor(player, "[1]plot/lb: \"第一次见面\"");
            Assert.Empty(Singleton<PlayerData>.Instance.friend.GetFriend(FriendType.ChaCha).hasReadLevel);
            player.Tap("[1]plot");
            shown = Steps.WaitFor(player, "chat_content_root: \"Lily在花园里遇见了茶茶。\"");
            Assert.StartsWith("scene: FriendChatScene", shown);
            Assert.DoesNotContain("grid/item", shown);
            player.Tap("chat_root");
            Assert.Contains("item/friend: \"你好呀，Lily！\"", player.Show());
            player.Tap("chat_root");
            player.Tap("chat_root");
            shown = player.Show();
            Assert.Contains("item/player: \"你好，茶茶。\"", shown);
            player.Tap("item/end");
            shown = Steps.WaitFor(player, "scene: FriendDetailScene");
            shown = Steps.WaitFor(player, "[1]plot/lb: \"第一次见面\"");
            Assert.Contains(1, Singleton<PlayerData>.Instance.friend.GetFriend(FriendType.ChaCha).hasReadLevel);
        });
    }
}
