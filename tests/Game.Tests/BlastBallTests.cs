using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The debug menu (FuncTest's IMGUI overlay, on when AppConfig enables it) and the BlastBall mini-game it is the only way into.
public class BlastBallTests
{
    // The garden, the menu enabled in the settings and opened by a double tap.
    static string ToMenu(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        AppConfig.Instance.enableFuncTestMenu = true;
        player.Key("Mouse0");
        player.Key("Mouse0");
        return player.Show();
    }

    [Fact]
    public void DebugMenuOpensOnADoubleTapAndEntersTheMiniGame()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "menu01");
            player.Key("Mouse0");
            player.Key("Mouse0");
            Assert.DoesNotContain("gui: \"进入小游戏\"", player.Show());

            AppConfig.Instance.enableFuncTestMenu = true;
            Assert.Contains("gui: \"进入小游戏\" [tap]", Steps.WaitFor(player, "gui: "));
            player.Tap("添加信件*n");
            Assert.Equal(20, PlayerData.Instance.friendLettersData.data.Sum(w => w.list.Count));
            player.Tap("进入小游戏");
            string shown = Steps.WaitFor(player, "windows: BlastBallChoosePatternUI");
            Assert.StartsWith("scene: BlastBallScene", shown);
            Assert.Contains("BlastBallScene/scoreProgress/next: \"2\"", shown);
        });
    }

    // The mini-game entered, a mode chosen and the slider tapped: the level starts with its first ball.
    static string StartLevel(GamePlayer player, string account)
    {
        ToMenu(player, account);
        player.Tap("进入小游戏");
        Steps.WaitFor(player, "windows: BlastBallChoosePatternUI");
        player.Tap("pattern_1");
        Steps.WaitFor(player, "windows: BlastBallSliderUI");
        player.Tap("big_bg");
        return Steps.WaitFor(player, "/score: \"1\"");
    }

    // Pressed over a ball, the fighter moves under it and fires until it bursts; pressed on over one ball after another (one split
    // from the last while there is one), it bursts every ball of the level, and the level is passed: the next comes. A level lost to a ball that
    // reached the fighter first is played again.
    [Fact]
    public void PressedUnderEachBallTheFighterWinsTheLevel()
    {
        FreshGame.Play(player =>
        {
            string shown = StartLevel(player, "blast1");
            Assert.Equal(BlastBallGameState.Processing, BlastBallGameManager.Instance.state);
            string ball = null;
            for (int i = 0; i < 600 && !shown.Contains("windows: BlastBallGameSucUI"); i++)
            {
                if (shown.Contains("windows: BlastBallGameFailUI"))
                {
                    player.Tap("BlastBallGameFailUI/restart");
                    Steps.WaitFor(player, "windows: BlastBallSliderUI");
                    player.Tap("big_bg");
                    shown = player.Show();
                }
                if (string.IsNullOrEmpty(ball) || !shown.Contains(ball + "/score"))
                {
                    Match next = Regex.Match(shown, (string.IsNullOrEmpty(ball) ? "ball_root/" : Regex.Escape(ball) + "_") + @"[\d_]+(?=/score)");
                    ball = next.Success ? next.Value : Regex.Match(shown, @"ball_root/[\d_]+(?=/score)").Value;
                }
                if (ball != "") player.Press(ball, 0.5f);
                player.Wait(0.25f);
                shown = player.Show();
            }
            Assert.Contains("BlastBallGameSucUI/next [tap]", shown);
            Assert.Equal(BlastBallGameState.Succ, BlastBallGameManager.Instance.state);
            Assert.Contains("BlastBallScene/scoreProgress/lb: \"" + PlayerData.Instance.blastBallData.score + "\"", shown);
            // The pass's reply brings the next level.
            shown = Steps.Sees(player, "BlastBallScene/scoreProgress/cur: \"2\"");

            // The won money, which the pass reported, buys the power upgrade: a whole step up; the fire-rate tab has the buy
            // button too, at its own price.
            int money = int.Parse(Regex.Match(shown, "BlastBallScene/money: \"([0-9]+)\"").Groups[1].Value);
            player.Tap("BlastBallGameSucUI/next");
            Steps.Sees(player, "BlastBallSliderUI/upgrade/money/count: \"49\"");
            player.Tap("BlastBallSliderUI/upgrade/money");
            shown = Steps.Sees(player, "upgrade/tabs/0/count: \"200%\"");
            Assert.Contains("BlastBallScene/money: \"" + (money - 49) + "\"", shown);
            player.Tap("pinlv");
            Steps.Sees(player, "BlastBallSliderUI/upgrade/money/count: \"199\"");
        });
    }

    // Pressed under the balls until a burst ball's coin is caught, the fighter earns the mini-game's money; then pressed over a ball
    // in taps too short for a shot (the first waits a full interval), it goes under it unarmed and is struck at each bounce until its
    // hp is gone: the level is lost. The mini-game entered again from the garden shows the money the lost level reported.
    [Fact]
    public void ABallReachingTheFighterLosesTheLevel()
    {
        FreshGame.Play(player =>
        {
            string shown = StartLevel(player, "blast2");
            for (int i = 0; i < 100 && shown.Contains("BlastBallScene/money: \"0\""); i++)
            {
                Match ball = Regex.Match(shown, @"ball_root/[\d_]+(?=/score)");
                if (ball.Success) player.Press(ball.Value, 0.5f);
                player.Wait(0.25f);
                shown = player.Show();
            }
            for (int i = 0; i < 100 && BlastBallGameManager.Instance.state == BlastBallGameState.Processing; i++)
            {
                Match ball = Regex.Match(shown, @"ball_root/[\d_]+(?=/score)");
                if (ball.Success) player.Press(ball.Value, 0.3f);
                player.Wait(0.4f);
                shown = player.Show();
            }
            shown = Steps.Sees(player, "windows: BlastBallGameFailUI");
            Assert.Contains("BlastBallGameFailUI/restart [tap]", shown);
            Assert.Equal(BlastBallGameState.Fail, BlastBallGameManager.Instance.state);
            int money = int.Parse(Regex.Match(shown, "BlastBallScene/money: \"([0-9]+)\"").Groups[1].Value);

            // Back in the garden and into the mini-game again: the stand-in's base info brings the money back.
            player.Tap("BlastBallGameFailUI/close_btn");
            Steps.WaitFor(player, "scene: OutdoorScene");
            Steps.Sees(player, Steps.NoWindow);
            player.Tap("进入小游戏");
            Steps.WaitFor(player, "windows: BlastBallChoosePatternUI");
            player.Wait(1f);
            // A coin still bouncing after the loss is caught by the fighter and counted after the report: the money kept is
            // what was reported, at most what the loss showed.
            int kept = int.Parse(Regex.Match(player.Show(), "BlastBallScene/money: \"([0-9]+)\"").Groups[1].Value);
            Assert.InRange(kept, 1, money);
        });
    }
}
