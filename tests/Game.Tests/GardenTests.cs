using System;
using CSProto;
using Xunit;

// The garden's own jobs from the start: plots and the gardener, the flower
// basket, the timeline's pop-ups and the tutorials.
public class GardenTests
{
    static readonly string NoWindow = "windows: " + Environment.NewLine;

    // A new role in the garden, with the sign-in its first entry opens (the stand-in's role never signed) closed.
    static string ToGarden(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        Steps.WaitFor(player, "windows: SignUI");
        player.Tap("SignUI/close_btn");
        return Steps.WaitFor(player, NoWindow);
    }

    [Fact]
    public void PlotsShowTheGardenerAndSowOnlyWithSeeds()
    {
        FreshGame.Play(player =>
        {
            ToGarden(player, "planter01");
            player.Tap("plant_enter_btn");
            string shown = Steps.WaitFor(player, "gardener_level/lv: \"1\"");
            Assert.Contains("gardener_level/gardenName: \"园丁\"", shown);
            Assert.Contains("gardener_level/ratio: \"0/10\"", shown);

            player.Tap("plant_root/1");
            Assert.Contains("PlantUI/num_lb: \"0\"", Steps.WaitFor(player, "PlantUI/num_lb: \"0\""));
            // No seeds: the sow button does nothing.
            player.Tap("PlantUI/ok_btn");
            player.Wait(0.5f);
            Assert.Contains("windows: PlantUI", player.Show());
            player.Tap("PlantUI/cancel_btn");
            Steps.WaitFor(player, NoWindow);

            player.Tap("gardenName");
            shown = Steps.WaitFor(player, "windows: PromptUI");
            Assert.Contains("PromptUI/title_lb: \"园丁等级\"", shown);
        });
    }

    // The basket lists the record's flowers, its study button shown at the record's gardener level (the research's); in the sprite garden
    // a tapped flower goes back to the feeding that opened the basket.
    [Fact]
    public void FlowerBasketListsTheRecordsFlowersAndHandsOnTheTappedOne()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "basket01");
            player.Tap("plant_enter_btn");
            player.Tap("flower_basket_btn");
            string shown = Steps.WaitFor(player, "[1][1500002]item/name_lb: \"郁金香\"");
            Assert.Contains("FlowerBasketUI/grid/[0][1500001]item/count_root: \"30\"", shown);
            Assert.Contains("FlowerBasketUI/grid/[1][1500002]item/count_root: \"20\"", shown);
            Assert.Contains("FlowerBasketUI/study_btn", shown);
            player.Tap("FlowerBasketUI/close_btn");

            player.Tap("sp_compound_scene_btn");
            Steps.WaitFor(player, "SpriteFeed_btn");
            player.Wait(0.5f);
            player.Tap("SpriteFeed_btn");
            Steps.WaitFor(player, "FlowerBasketUI/grid/[1][1500002]item");
            player.Tap("[1][1500002]item");
            shown = Steps.WaitFor(player, "feeding_status/flower_root/lb: \"郁金香\"");
            Assert.Contains("feeding_status/flower_root/count_root: \"20\"", shown);
            Assert.DoesNotContain("FlowerBasketUI/", shown);
        });
    }

    [Fact]
    public void TimelineGiftsOpenOneAfterAnother()
    {
        FreshGame.Play(player =>
        {
            ToGarden(player, "gifted01");
            // Gift events as the server's garden refresh carries them; the stand-in sends none.
            new Proto_EventItem { type = Proto_EventType.GainGift, Money = 40 }.ToTimeLineEvent();
            var plantGift = new Proto_EventItem { type = Proto_EventType.GainPlantGift, GoodsList = new System.Collections.Generic.List<Proto_GoodsItem>() };
            plantGift.GoodsList.Add(new Proto_GoodsItem { Gid = 200001, Count = 1 });
            plantGift.ToTimeLineEvent();
            OutdoorModel.RefreshOutDoorLogicReq();
            Steps.WaitFor(player, "windows: NGainGiftUI");
            player.Tap("NGainGiftUI/confirm/ok_btn");
            string shown = Steps.WaitFor(player, "gift_detail/lb: \"金币×40\"");
            Assert.DoesNotContain("confirm/ok_btn", shown);
            player.Tap("NGainGiftUI/bg");
            // The next event waits for the gift to close.
            shown = Steps.WaitFor(player, "windows: GainPlantGiftUI");
            Assert.Contains("GainPlantGiftUI/lb: \"幸运砖\"", shown);
            player.Tap("GainPlantGiftUI/close_btn");
            Steps.WaitFor(player, NoWindow);
        });
    }
}
