/*
 * Drives the game from a fresh start through its login screen and checks where each kind of
 * account ends up. A new account is sent to GuideScene to create its role. An account that already
 * has a role goes straight to the garden. The register and login forms refuse a repeated
 * registration, a wrong password and an empty account with the game's own message box. Both garden
 * outcomes are checked against the same first-day view in AssertGarden.
 */
using Xunit;

public class LoginTests
{
    /// <summary>
    /// The garden as a role first sees it: OutdoorScene, 100 coins, 5 tickets, the day label, and
    /// the plant and menu entries open to taps. The second login is held to the same view, so a
    /// returning role must arrive unchanged.
    /// </summary>
    static void AssertGarden(string shown)
    {
        Assert.StartsWith("scene: OutdoorScene", shown);
        Assert.Contains("MoneyUICM: \"100\"", shown);
        Assert.Contains("TicketUICM: \"5\"", shown);
        Assert.Contains("DayNightUICM/num_lb: \"第1天\"", shown);
        Assert.Contains("plant_enter_btn [tap]", shown);
        Assert.Contains("MenuUICM/menu_root [tap]", shown);
    }

    [Fact]
    public void NewAccountCreatesItsRoleInGuideSceneThenReachesTheGarden()
    {
        FreshGame.Play(player =>
        {
            // LogIn's last argument is the text the returned view is awaited for, so a new account
            // must stop in GuideScene before its role exists.
            Assert.StartsWith("scene: GuideScene", Steps.LogIn(player, "newplayer1", "scene: GuideScene"));
            AssertGarden(Steps.CreateRole(player, "Lily"));
            Assert.Equal("Lily", RoleModel.GetName());
        });
    }

    [Fact]
    public void ExistingRolesLoginGoesStraightToTheGarden()
    {
        FreshGame.Play(player =>
        {
            Steps.LogIn(player, "oldplayer1", "scene: GuideScene");
            Steps.CreateRole(player, "Rose");
            // The id is kept so the second login can be shown to reuse this role rather than make
            // another.
            int roleId = RoleModel.GetRoleID();
            // Back to the start, as a kick or a language switch takes the game; the same account logs in again.
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
            // This time the wait is on the garden's money label, since the guide scene must be
            // skipped.
            AssertGarden(Steps.LogIn(player, "oldplayer1", "MoneyUICM: \"100\""));
            Assert.Equal(roleId, RoleModel.GetRoleID());
            Assert.Equal("Rose", RoleModel.GetName());
        });
    }

    [Fact]
    public void ARegisteredAccountRefusesASecondRegistrationAndAWrongPassword()
    {
        FreshGame.Play(player =>
        {
            // The registration form is reached through change_tab_btn once the login screen is up.
            Steps.WaitFor(player, "change_tab_btn");
            player.Tap("change_tab_btn");
            player.Type("account", "register1");
            player.Type("password", "secret1");
            player.Tap("register_btn");
            Steps.Sees(player, "content_lb: \"注册账号成功\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // The same account and password go in again unchanged, so the second register_btn must
            // be refused.
            player.Tap("register_btn");
            Steps.Sees(player, "content_lb: \"account already registered\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // Only the password changes, so confirm_btn logs in to the registered account with a
            // wrong password and the game stays in LoginScene.
            player.Type("password", "secret2");
            player.Tap("confirm_btn");
            Assert.StartsWith("scene: LoginScene", Steps.Sees(player, "content_lb: \"wrong password\""));
        });
    }

    [Fact]
    public void AnEmptyAccountGetsTheGamesMessageBox()
    {
        FreshGame.Play(player =>
        {
            // An empty account string is refused with a message box before the game leaves
            // LoginScene.
            string shown = Steps.LogIn(player, "", "windows: MessageBoxUI");
            Assert.Contains("content_lb: \"account is not legal!!!\"", shown);
            Assert.StartsWith("scene: LoginScene", shown);
        });
    }
}
