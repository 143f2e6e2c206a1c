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
}
