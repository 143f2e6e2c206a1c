/*
 * Plays a new role's first garden against the server's new-player record. The first test checks
 * the tutorial sequence, that every tutorial is then marked done, and the prize list of the last
 * one. The second test checks the backpack's tabs against the record's goods. The third test
 * checks that reaping grass adds a coin that survives the next server refresh.
 */
using System;
using Xunit;

// A new player's first garden, on the game-server stand-in's new-player record: the tutorials, the backpack, the grass.
public class NewPlayerTests
{
    [Fact]
    public void ANewRoleMeetsTheTutorialsInOrderAndGetsTheLastOnesPrize()
    {
        FreshGame.Play(player =>
        {
            Steps.LogIn(player, "tutored01", "scene: GuideScene");
            Steps.CreateRole(player, "Lily");
            // Steps.Tutorials returns the tutorial names in the order they were met, so the array
            // also fixes their order.
            Assert.Equal(new[] { "guide_have_flower", "guide_shop", "guide_to_travel", "guide_all_entry" }, Steps.Tutorials(player));
            // Once all four are played, none may be offered again.
            foreach (GuideType guide in new[] { GuideType.GuideHaveFlower, GuideType.GuideShop, GuideType.GuideToTravel, GuideType.GuideAllEntry })
                Assert.False(GuideModel.CheckCanGuide(guide));
            // The last tutorial's prize entry holds exactly two goods.
            Assert.Equal(2, Singleton<PlayerData>.Instance.guideData.guidePrize[GuideType.GuideAllEntry].Count);
            // With the tutorials over, no window stays open over the garden.
            Assert.StartsWith("scene: OutdoorScene", Steps.WaitFor(player, Steps.NoWindow));
        });
    }

    [Fact]
    public void TheBackpackListsTheRecordsGoodsByTab()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "packer01");
            player.Tap("menu_root");
            player.Tap("pack_btn");
            // Goods are keyed by item id under the grid, so 100001 is looked for on the tab that
            // opens first.
            string shown = Steps.WaitFor(player, "grid/100001/title_lb: \"饭团\"");
            // Only the presence of a count is checked here, not its value.
            Assert.Contains("grid/100001/count: \"", shown);
            player.Tap("PackageUI/tab_btn_root/tools_tab_btn");
            Assert.Contains("grid/300001/title_lb: \"小铲子\"", Steps.WaitFor(player, "300001/title_lb"));
            player.Tap("PackageUI/tab_btn_root/map_tab_btn");
            shown = Steps.WaitFor(player, "title_lb: \"森林地图\"");
            Assert.Contains("title_lb: \"城市地图\"", shown);
            Assert.Contains("title_lb: \"草原地图\"", shown);
        });
    }

    [Fact]
    public void ReapingTheGardensGrassRaisesTheCoinsAndTheServerKeepsThem()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "reaper01");
            int coins = Singleton<PlayerData>.Instance.currency.money;
            // Tapping this grass patch reaps it for exactly one coin.
            player.Tap("flower_root/1");
            Steps.WaitFor(player, "MoneyUICM: \"" + (coins + 1) + "\"");
            // Gives the reap time to reach the server before the refresh is asked for.
            player.Wait(1.5f);
            // The next refresh brings the server's coins: the same, so nothing is put back.
            OutdoorModel.RefreshOutDoorLogicReq();
            player.Wait(1f);
            Assert.Contains("MoneyUICM: \"" + (coins + 1) + "\"", player.Show());
            // The reaped grass no longer offers a tap once the server's view is back.
            Assert.DoesNotContain("flower_root/1 [tap]", player.Show());
        });
    }
}
