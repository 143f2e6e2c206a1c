using Xunit;

// The SDK layer from the start: the share, through the game's own model.
public class SdkTests
{
    [Fact]
    public void AShareReachesTheServerAndIsAcknowledged()
    {
        FreshGame.Play(player =>
        {
            player.Wait(3f);
            ShareModel.DoShare(new UnityEngine.Texture2D(4, 4), "shot.png");
            player.Wait(2f);
            Assert.Contains(LanguageModel.GetLabel(111), player.Show());
        });
    }
}
