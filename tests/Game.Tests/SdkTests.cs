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

    [Fact]
    public void ACoinBundleBoughtFromTheMoneyBarEndsUnpaidAndTheGameSaysSo()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "payer1");
            player.Tap("MoneyUICM/pay_btn");
            Steps.WaitFor(player, "PayUI/tab_btn_group/pay_btn");
            player.Tap("PayUI/tab_btn_group/pay_btn");
            player.Tap("[1]item");
            string shown = Steps.WaitFor(player, "content_lb: \"" + LanguageModel.GetLabel(353) + "\"");
            Assert.Contains("content_lb: \"" + LanguageModel.GetLabel(353) + "\"", shown);
            // Only a paid order closes the offer list.
            Assert.Contains("windows: MessageBoxUI, PayUI", shown);
        });
    }

    [Fact]
    public void AVideoWatchedFromTheGardensAdsIsReportedThenTheDailyLimitHolds()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "viewer1");
            player.Tap("ads_root");
            Steps.WaitFor(player, "ADSUI/AdsPoint: \"0/1\"");
            player.Tap("adsVideo_btn");
            player.Tap("ok_cancel/ok_btn");
            string shown = Steps.WaitFor(player, "VideoNoticeUI/nextVideo_btn");
            Assert.Contains("ADSUI/AdsPoint: \"1/1\"", shown);
            // One video a day (GetAdDataInfo's MaxCount): the next one is refused before it plays.
            player.Tap("nextVideo_btn");
            Assert.Contains(LanguageModel.GetLabel(461), Steps.WaitFor(player, LanguageModel.GetLabel(461)));
            player.Wait(2f);
            Assert.Equal(1, AdsModel.GetDayAdsCount());
        });
    }
}
