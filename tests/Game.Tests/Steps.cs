using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine.Headless;

// What a player does from the start, as the tests of the jobs need it: the login screen, role creation, the garden.
public static class Steps
{
    public static readonly string NoWindow = "windows: " + Environment.NewLine;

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

    // Frames until what show prints holds the text, which it must, and one more: a node just made takes taps from its first
    // frame on.
    public static string Sees(GamePlayer player, string text, float seconds = 10f)
    {
        string shown = WaitFor(player, text, seconds);
        Xunit.Assert.Contains(text, shown);
        player.Wait(0.1f);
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

    // A new account logged in, its role created and the tutorials played: the garden, as show prints it.
    public static string ToGarden(GamePlayer player, string account)
    {
        LogIn(player, account, "scene: GuideScene");
        CreateRole(player, "Lily");
        Tutorials(player);
        return WaitFor(player, NoWindow);
    }

    // The new role's first garden: the sign-in closed, then each tutorial played through as it comes (the shop's ends in the shop,
    // the travel's with the departure tip, the last with its note, whose wait runs in game time, and its prize). Gives the
    // tutorials' view names in the order they came.
    public static List<string> Tutorials(GamePlayer player)
    {
        var seen = new List<string>();
        for (int i = 0; i < 200; i++)
        {
            string shown = player.Show();
            Match step = Regex.Match(shown, @"GuideUI/guide_root/(guide_\w+)/(step\d+)/(point_at_root/select_btn|big_bg) \[tap\]");
            if (step.Success)
            {
                if (!seen.Contains(step.Groups[1].Value)) seen.Add(step.Groups[1].Value);
                player.Tap(step.Groups[1].Value + "/" + step.Groups[2].Value + "/" + step.Groups[3].Value);
            }
            else if (shown.Contains("windows: SignUI")) player.Tap("SignUI/close_btn");
            else if (shown.Contains("windows: TipsUI")) player.Tap("TipsUI/big_bg");
            else if (shown.StartsWith("scene: ShopScene")) player.Tap("ShopScene/close_btn");
            else if (shown.Contains("windows: GuideNoteUI"))
            {
                for (int frame = 0; frame < 500 && !player.Show().Contains("can_ok_btn"); frame++) Host.Frame(1f / 45);
                player.Tap("can_ok_btn");
            }
            else if (shown.Contains("windows: GuideOverPrizeUI"))
            {
                player.Tap("GuideOverPrizeUI/ok_btn");
                return seen;
            }
            player.Wait(0.25f);
        }
        return seen;
    }
}
