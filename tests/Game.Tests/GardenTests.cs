using System;
using CSProto;
using Xunit;

// The garden's own jobs from the start: plots and the gardener, the flower basket, the visiting friend and
// the timeline's pop-ups and the elf.
public class GardenTests
{
    [Fact]
    public void TwoPlotsSownOneFertilisedAreHarvestedAndTheGardenerLevelsUp()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "planter01");
            player.Tap("plant_enter_btn");
            string shown = Steps.WaitFor(player, "gardener_level/ratio: \"0/10\"");
            Assert.Contains("gardener_level/gardenName: \"园丁\"", shown);
            foreach (string plot in new[] { "1", "2" })
            {
                player.Tap("plant_root/" + plot);
                Steps.WaitFor(player, "PlantUI/ok_btn");
                player.Tap("PlantUI/ok_btn");
                for (int i = 0; i < 20 && PlantModel.GetPlantItemByIndex(int.Parse(plot)) == null; i++)
                    player.Wait(0.25f);
            }

            // Nothing is ripe yet: collecting all only says so.
            player.Tap("collect_all_btn");
            shown = Steps.WaitFor(player, "windows: MessageBoxUI");
            Assert.Contains("content_lb: \"没有可以收获的植物\"", shown);
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");

            // The fertiliser ripens the first plot; the harvest gives its flower and the gardener's experience.
            player.Tap("plant_root/1");
            player.Tap("fert_btn");
            Steps.WaitFor(player, "ChooseFertUI/fert_1/count: \"1\"");
            player.Tap("ChooseFertUI/fert_1");
            Steps.WaitFor(player, Steps.NoWindow);
            for (int i = 0; i < 20 && PlantModel.GetPlantItemByIndex(1).status != PlantStatus.Mature; i++)
                player.Wait(0.25f);
            // The plot takes taps again once the fertiliser's animation is over.
            Steps.WaitFor(player, "plant_root/1 [tap]");
            player.Tap("plant_root/1");
            player.Tap("collect_btn");
            shown = Steps.WaitFor(player, "windows: PlantCollectUI");
            Assert.Contains("single/item/name: \"雏菊\"", shown);
            Assert.Contains("gardener_level/ratio: \"5/10\"", shown);
            player.Tap("PlantCollectUI/collect_btn");

            // The second ripens in its own time; collecting all harvests it and the gardener reaches level 2.
            for (int i = 0; i < 40 && !PlantModel.CanCollectAll(); i++)
                player.Wait(0.25f);
            player.Tap("collect_all_btn");
            Steps.WaitFor(player, "windows: MessageBoxUI");
            player.Tap("ok_cancel/ok_btn");
            shown = Steps.WaitFor(player, "windows: PlantCollectUI, PlantLevelUpNoticeUI");
            Assert.Contains("PlantLevelUpNoticeUI/lb: \"", shown);
            Assert.Contains("gardener_level/lv: \"4\"", shown);
            Assert.Empty(PlantModel.GetPlantList());

            player.Tap("PlantLevelUpNoticeUI/close_btn");
            player.Tap("PlantCollectUI/collect_btn");
            player.Tap("gardenName");
            Assert.Contains("PromptUI/title_lb: \"园丁等级\"", Steps.WaitFor(player, "windows: PromptUI"));
        });
    }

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

    // The garden refreshed the given times, as its timer asks for it.
    static void Refresh(GamePlayer player, int times)
    {
        for (int i = 0; i < times; i++)
        {
            OutdoorModel.RefreshOutDoorLogicReq();
            player.Wait(0.25f);
        }
    }

    [Fact]
    public void TheRecordsEventsPopUpInTurnTheVisitingFriendIsFedAndTheElfGivesItsPrize()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "visited01");
            Assert.DoesNotContain("friend_pos/friend2", player.Show());
            int coins = Singleton<PlayerData>.Instance.currency.money;

            // The 10th refresh (the tutorials took three): a gift, a luck brick and a friend coming, each waiting for the last
            // to close.
            Refresh(player, 7);
            Steps.WaitFor(player, "windows: NGainGiftUI");
            player.Tap("NGainGiftUI/confirm/ok_btn");
            string shown = Steps.WaitFor(player, "gift_detail(Clone)/lb: \"特产1\"");
            Assert.Contains("gift_detail(Clone)/lb: \"金币×40\"", shown);
            // The gift's coins are the server's too: its refresh kept them.
            Assert.Equal(coins + 40, Singleton<PlayerData>.Instance.currency.money);
            for (int i = 0; i < 20 && player.Show().Contains("windows: NGainGiftUI"); i++)
            {
                player.Tap("NGainGiftUI/bg");
                player.Wait(0.25f);
            }
            Assert.Contains("GainPlantGiftUI/lb: \"幸运砖\"", Steps.WaitFor(player, "windows: GainPlantGiftUI"));
            player.Tap("GainPlantGiftUI/close_btn");
            shown = Steps.WaitFor(player, "windows: TipsUI");
            Assert.Contains("tips/status3: \"杜小狼来花园玩了\"", shown);
            player.Tap("TipsUI/big_bg");

            // The friend stands in the garden; fed the gift's specialty, it says so.
            shown = Steps.WaitFor(player, Steps.NoWindow);
            Assert.Contains("friend_pos/friend2/pos0/friend2_0 [tap]", shown);
            player.Tap("friend2_0");
            Steps.WaitFor(player, "grid/500001");
            player.Tap("grid/500001");
            Assert.Contains("dialog_pos/frd_dialog_root: \"真好吃，谢谢你！\"", Steps.WaitFor(player, "frd_dialog_root: \""));
            Assert.Equal(FriendMood.Like, FriendModel.GetVisitFriend().mood);

            // The 11th: a friend's letter, and the friend leaving.
            Refresh(player, 1);
            Assert.Contains("des_tab/friend: \"Lily，收到了一封朋友的来信\"", Steps.WaitFor(player, "windows: TipsUI"));
            player.Tap("TipsUI/big_bg");
            Assert.Contains("tips/status4: \"杜小狼回家了\"", Steps.WaitFor(player, "status4"));
            player.Tap("TipsUI/big_bg");
            Assert.DoesNotContain("friend2_0", Steps.WaitFor(player, Steps.NoWindow));

            // The 12th: the elf comes; tapped, it gives its 15 coins, kept by the next refresh, and is gone.
            Refresh(player, 1);
            Steps.Sees(player, "/elf [tap]");
            coins = Singleton<PlayerData>.Instance.currency.money;
            player.Tap("elf");
            Assert.Contains("SmallItemPrizeUI/lb: \"金币×15\"", Steps.WaitFor(player, "windows: SmallItemPrizeUI"));
            player.Tap("SmallItemPrizeUI/close_btn");
            Refresh(player, 1);
            Assert.DoesNotContain("/elf [tap]", player.Show());
            Assert.Equal(coins + 15, Singleton<PlayerData>.Instance.currency.money);
        });
    }
}
