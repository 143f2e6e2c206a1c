using System.Linq;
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

    [Fact]
    public void MiniGameStartsInAModeAndTheFighterBurstsABall()
    {
        FreshGame.Play(player =>
        {
            ToMenu(player, "blast1");
            player.Tap("进入小游戏");
            Steps.WaitFor(player, "windows: BlastBallChoosePatternUI");
            player.Tap("pattern_1");
            Steps.WaitFor(player, "windows: BlastBallSliderUI");
            player.Tap("big_bg");
            Assert.Contains("BlastBallScene/ball_root/", Steps.WaitFor(player, "/score: \"1\""));
            Assert.Equal(BlastBallGameState.Processing, BlastBallGameManager.Instance.state);

            // Held down, the fighter fires at a new player's power until its bullets burst a ball for its score; a level
            // lost to a ball that reached the fighter first is played again.
            for (int i = 0; i < 80 && PlayerData.Instance.blastBallData.score == 0; i++)
            {
                if (BlastBallGameManager.Instance.state == BlastBallGameState.Fail)
                {
                    player.Tap("BlastBallGameFailUI/restart");
                    Steps.WaitFor(player, "windows: BlastBallSliderUI");
                    player.Tap("big_bg");
                }
                player.Key("Mouse0", 0.5f);
            }
            Assert.True(PlayerData.Instance.blastBallData.score > 0);
            Assert.Contains("BlastBallScene/scoreProgress/lb: \"" + PlayerData.Instance.blastBallData.score + "\"", player.Show());
        });
    }

    // Left alone, the fighter fires nothing and a bouncing ball comes down on it: the level is lost.
    [Fact]
    public void ABallReachingTheFighterLosesTheLevel()
    {
        FreshGame.Play(player =>
        {
            ToMenu(player, "blast2");
            player.Tap("进入小游戏");
            Steps.WaitFor(player, "windows: BlastBallChoosePatternUI");
            player.Tap("pattern_1");
            Steps.WaitFor(player, "windows: BlastBallSliderUI");
            player.Tap("big_bg");
            string shown = Steps.WaitFor(player, "windows: BlastBallGameFailUI", 30f);
            Assert.Contains("BlastBallGameFailUI/restart [tap]", shown);
            Assert.Equal(BlastBallGameState.Fail, BlastBallGameManager.Instance.state);
        });
    }
}
