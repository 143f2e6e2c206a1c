using Xunit;

// The SDK layer from the start: the store, the rewarded ad and the share, each through the game's own model.
[Collection("Game")]
public class SdkTests
{
    static GamePlayer s_player;

    static GamePlayer Player()
    {
        if (s_player == null)
        {
            s_player = new GamePlayer();
            s_player.Boot();
            s_player.Wait(3);
        }
        return s_player;
    }

    [Fact]
    public void APaymentIsRefused()
    {
        GamePlayer player = Player();
        bool? paid = null;
        PayModel.DoPay(PayModel.GetPayShowList()[0].index, succ => paid = succ);
        player.Wait(2);
        Assert.True(paid == false);
    }

    [Fact]
    public void ARewardedAdIsWatchedToItsEndAndReported()
    {
        GamePlayer player = Player();
        int watched = Singleton<PlayerData>.Instance.adsData.todayCount;
        AdsRlt? rlt = null;
        AdsModel.DoPlayAds(r => rlt = r);
        player.Wait(4);
        // Succ comes only with the server's FinishLookAds reply, which also counts the ad.
        Assert.Equal(AdsRlt.Succ, rlt);
        Assert.Equal(watched + 1, Singleton<PlayerData>.Instance.adsData.todayCount);
    }

    [Fact]
    public void AShareReachesTheServerAndIsAcknowledged()
    {
        GamePlayer player = Player();
        ShareModel.DoShare(new UnityEngine.Texture2D(4, 4), "shot.png");
        player.Wait(2);
        Assert.Contains(LanguageModel.GetLabel(111), player.Show());
    }
}
