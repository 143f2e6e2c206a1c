using Xunit;

public class LoginTests
{
    // Runs frames until what show prints holds the text, or the time is up; gives the last show.
    static string WaitFor(GamePlayer player, string text, float seconds = 10f)
    {
        string shown = player.Show();
        for (float t = 0; t < seconds && !shown.Contains(text); t += 0.25f)
        {
            player.Wait(0.25f);
            shown = player.Show();
        }
        return shown;
    }

    // The account form of the login screen: account and password typed, the login button tapped.
    static string LogIn(GamePlayer player, string account, string next)
    {
        WaitFor(player, "change_tab_btn");
        player.Tap("change_tab_btn");
        player.Type("account", account);
        player.Type("password", "secret1");
        player.Tap("confirm_btn");
        return WaitFor(player, next);
    }

    // The intro's pages tapped through, the role named in RenameUI, then taps until the garden opens.
    static string CreateRole(GamePlayer player, string name)
    {
        for (int i = 0; i < 5 && !player.Show().Contains("windows: RenameUI"); i++)
        {
            player.Tap("page1");
            WaitFor(player, "windows: RenameUI", 2f);
        }
        player.Type("name_input", name);
        player.Tap("ok_btn");
        string shown = WaitFor(player, "lb_root/name: \"" + name + "\"");
        for (int i = 0; i < 10 && !shown.StartsWith("scene: OutdoorScene"); i++)
        {
            player.Tap("page1");
            shown = WaitFor(player, "scene: OutdoorScene", 1f);
        }
        return WaitFor(player, "MoneyUICM: \"0\"");
    }

    static void AssertGarden(string shown)
    {
        Assert.StartsWith("scene: OutdoorScene", shown);
        Assert.Contains("MoneyUICM: \"0\"", shown);
        Assert.Contains("TicketUICM: \"0\"", shown);
        Assert.Contains("DayNightUICM/num_lb: \"第1天\"", shown);
        Assert.Contains("plant_root/1 [tap]", shown);
        Assert.Contains("MenuUICM/menu_root [tap]", shown);
    }

    [Fact]
    public void NewAccountCreatesItsRoleInGuideSceneThenReachesTheGarden()
    {
        FreshGame.Run(() =>
        {
            var player = new GamePlayer();
            player.Boot();
            try
            {
                Assert.StartsWith("scene: GuideScene", LogIn(player, "newplayer1", "scene: GuideScene"));
                AssertGarden(CreateRole(player, "Lily"));
                Assert.Equal("Lily", RoleModel.GetName());
            }
            finally
            {
                player.Stop();
            }
        });
    }

    [Fact]
    public void ExistingRolesLoginGoesStraightToTheGarden()
    {
        FreshGame.Run(() =>
        {
            var player = new GamePlayer();
            player.Boot();
            try
            {
                LogIn(player, "oldplayer1", "scene: GuideScene");
                CreateRole(player, "Rose");
                int roleId = RoleModel.GetRoleID();
                // Back to the start, as a kick or a language switch takes the game; the same account logs in again.
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
                AssertGarden(LogIn(player, "oldplayer1", "MoneyUICM: \"0\""));
                Assert.Equal(roleId, RoleModel.GetRoleID());
                Assert.Equal("Rose", RoleModel.GetName());
            }
            finally
            {
                player.Stop();
            }
        });
    }

    [Fact]
    public void AnEmptyAccountGetsTheGamesMessageBox()
    {
        FreshGame.Run(() =>
        {
            var player = new GamePlayer();
            player.Boot();
            try
            {
                string shown = LogIn(player, "", "windows: MessageBoxUI");
                Assert.Contains("content_lb: \"account is not legal!!!\"", shown);
                Assert.StartsWith("scene: LoginScene", shown);
            }
            finally
            {
                player.Stop();
            }
        });
    }
}
