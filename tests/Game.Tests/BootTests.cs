using System.Text.RegularExpressions;
using Xunit;

// The Unity stand-in is one engine per process: tests that boot the game run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BootTests
{
    [Fact]
    public void BootShowsTheLoadingScreen()
    {
        FreshGame.Play(player =>
        {
            player.Wait(2f);
            string shown = player.Show();
            Assert.Matches(new Regex("^scene: (LoadingScene|LoginScene)", RegexOptions.Multiline), shown);
            Assert.Contains("version_name: \"V.1.0.0\"", shown);
            Assert.Contains("channel_code: \"C.1\"", shown);
        });
    }
}
