// What a player does from the start, as the tests of the jobs need it: the login screen, role creation, the garden.
public static class Steps
{
    // Runs frames until what show prints holds the text, or the time is up; gives the last show.
    public static string WaitFor(GamePlayer player, string text, float seconds = 10f)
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
    public static string LogIn(GamePlayer player, string account, string next)
    {
        WaitFor(player, "change_tab_btn");
        player.Tap("change_tab_btn");
        player.Type("account", account);
        player.Type("password", "secret1");
        player.Tap("confirm_btn");
        return WaitFor(player, next);
    }

    // The intro's pages tapped through, the role named in RenameUI, then taps until the garden opens.
    public static string CreateRole(GamePlayer player, string name)
    {
        // The scene's name is set when its load starts: its first page takes taps once it is in.
        WaitFor(player, "page1 [tap]");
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
        return WaitFor(player, "MoneyUICM: \"100\"");
    }

    // A new account logged in and its role created: the garden, as show prints it.
    public static string ToGarden(GamePlayer player, string account)
    {
        LogIn(player, account, "scene: GuideScene");
        return CreateRole(player, "Lily");
    }
}
