using Xunit;

// The SDK layer from the start: the store, the rewarded ad and the share, each through the game's own model.
public class SdkTests
{
    [Fact]
    public void APaymentIsRefused()
    {
        FreshGame.Play(player =>
        {
            player.Wait(3f);
            bool? paid = null;
            PayModel.DoPay(PayModel.GetPayShowList()[0].index, succ => paid = succ);
            player.Wait(2f);
            Assert.True(paid == false);
        });
    }

    [Fact]
    public void ARewardedAdIsWatchedToItsEndAndReported()
    {
        FreshGame.Play(player =>
        {
            player.Wait(3f);
            int watched = Singleton<PlayerData>.Instance.adsData.todayCount;
            AdsRlt? rlt = null;
            AdsModel.DoPlayAds(r => rlt = r);
            player.Wait(4f);
            // Succ comes only with the server's FinishLookAds reply, which also counts the ad.
            Assert.Equal(AdsRlt.Succ, rlt);
            Assert.Equal(watched + 1, Singleton<PlayerData>.Instance.adsData.todayCount);
        });
    }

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
