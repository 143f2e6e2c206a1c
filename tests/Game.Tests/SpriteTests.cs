/*
 * Plays a new player from the garden into the incubator, the sprite garden and the two
 * encyclopedias. Every test starts on one record id through Open. Each step waits with Steps.Sees
 * for its text before the next tap, since windows and replies arrive over frames. Where the screen
 * text can't show a state, the tests read components directly, such as sprite positions for a drag
 * or the colour of an icon.
 */
using System;
using Xunit;

// The incubator, the sprite garden and its bars, the sprite gallery and the encyclopedias, played from the start on the
// record's data.
public class SpriteTests
{
    // From a new player's garden, a tap on the button, then frames until the screen shows the text.
    static string Open(GamePlayer player, string button, string text)
    {
        // Every test uses the record "sprites1", so the eggs, incubators, sprites, flowers and
        // plant it finds come from that record.
        Steps.ToGarden(player, "sprites1");
        player.Tap(button);
        return Steps.Sees(player, text);
    }

    [Fact]
    public void AnEggInTheUnlockedIncubatorHatchesUnderTapsAndAHammer()
    {
        FreshGame.Play(player =>
        {
            Assert.Contains("title_root/locked: \"未解锁\"", Open(player, "MenuUICM/animation_root/incubater_btn", "up_root/lv_lb: \"Lv.00\""));
            // The first incubator shows as locked at Lv.00. Unlocking asks for 20 coins, and once
            // confirmed the incubator shows its name.
            player.Tap("lock_egg_root");
            Steps.Sees(player, "content_lb: \"解锁这个孵化器需要20金币，确定解锁吗？\"");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "title_root/name: \"孵化器\"");
            // The egg button lists the bag's eggs. Item 800001 is placed, and no window is left
            // open.
            player.Tap("egg_btn");
            Steps.Sees(player, "PackageUI/scroll_view/grid/800001/title_lb: \"小精灵\"");
            player.Tap("PackageUI/scroll_view/grid/800001");
            // The record's egg needs 20 taps; a second goes by each second, the keys and the egg take more.
            Steps.Sees(player, Steps.NoWindow);
            // Two piano keys and the egg, tapped a tenth of a second apart, build a combo of 3.
            player.Tap("piano_1");
            player.Wait(0.1f);
            player.Tap("piano_9");
            player.Wait(0.1f);
            player.Tap("egg_btn");
            Steps.Sees(player, "click_combo_root/animation/num: \"3\"");
            // The third hammer item holds one hammer. It is picked and used on the egg, which
            // hatches into the sprite that the sprite scene then lists.
            player.Tap("hammer_btn");
            Steps.Sees(player, "[2]hammer_item/count_root: \"1\"");
            player.Tap("[2]hammer_item");
            player.Tap("hammer_click");
            Steps.Sees(player, "GainSpriteUI/tips_lb: \"获得小精灵\"");
            player.Tap("GainSpriteUI/ok_btn");
            Steps.Sees(player, "SpriteScene/sprite_drag_panel/pages/page/item/titile_root: \"小精灵\"");
        });
    }

    [Fact]
    public void AnIncubatorUpgradesForItsPriceUpToItsLastLevelAndTheThirdWithTooFewCoinsLeftIsRefused()
    {
        FreshGame.Play(player =>
        {
            Open(player, "MenuUICM/animation_root/incubater_btn", "up_root/lv_lb: \"Lv.00\"");
            player.Tap("lock_egg_root");
            Steps.Sees(player, "ok_cancel/ok_btn");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "up_root/lv_lb: \"Lv.01\"");
            // After unlocking to Lv.01, the upgrade asks 50 coins and brings Lv.02 with the
            // advanced name.
            player.Tap("lv_up_btn");
            Steps.Sees(player, "content_lb: \"升级孵化器需要50金币，确定升级吗？\"");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "content_lb: \"孵化器升级成功！\"");
            string shown = Steps.Sees(player, "title_root/name: \"高级孵化器\"");
            Assert.Contains("up_root/lv_lb: \"Lv.02\"", shown);
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // The last level's button takes no tap.
            player.Tap("lv_up_btn");
            player.Wait(0.5f);
            Assert.DoesNotContain("MessageBoxUI", player.Show());
            player.Tap("help_btn");
            // The help table's second row gives the 50-coin price and a 0.5-second tick.
            shown = Steps.Sees(player, "[1]item/price: \"50金币\"");
            Assert.Contains("[1]item/time_tick: \"0.5秒\"", shown);
            player.Tap("IncubatorPromptUI/close_btn");
            Steps.Sees(player, Steps.NoWindow);
            // The next page holds the second incubator, which is unlocked the same way.
            player.Tap("next_page_btn");
            Steps.Sees(player, "up_root/lv_lb: \"Lv.00\"");
            player.Tap("lock_egg_root");
            Steps.Sees(player, "ok_cancel/ok_btn");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "up_root/lv_lb: \"Lv.01\"");
            // No coins left, the third incubator takes 20: the game's not-enough box, and the record's coins stay (the garden's
            // refresh brings them).
            player.Tap("next_page_btn");
            Steps.Sees(player, "up_root/lv_lb: \"Lv.00\"");
            player.Tap("lock_egg_root");
            Steps.Sees(player, "ok_cancel/ok_btn");
            player.Tap("ok_cancel/ok_btn");
            // The refused unlock leaves the level at Lv.00, and the money label never shows a
            // minus sign.
            shown = Steps.Sees(player, "content_lb: \"金币不足，是否前往充值？\"");
            Assert.Contains("up_root/lv_lb: \"Lv.00\"", shown);
            Assert.DoesNotContain("MoneyUICM: \"-", shown);
            player.Tap("ok_cancel/cancel_btn");
            player.Tap("up_root/close_btn");
            Steps.Sees(player, "scene: OutdoorScene");
            // Back in the garden, the coins read 0 after the unlock, the upgrade and the second
            // unlock.
            Steps.Sees(player, "MoneyUICM: \"0\"");
        });
    }

    [Fact]
    public void TwoSpritesMergeAndOneFromTheBagIsFedSpedUpReapedAndSentHome()
    {
        FreshGame.Play(player =>
        {
            Open(player, "drag_panel/sp_compound_scene_btn", "sprite_compound_root/2 [tap]");
            // The ratio is sprites in the garden over places for them: 2 of 4.
            Steps.Sees(player, "gardener_level/ratio: \"2/4\"");
            // The first of the record's sprites dragged onto the second.
            UnityEngine.Vector3 apart = player.Find("sprite_compound_root/2").transform.localPosition - player.Find("sprite_compound_root/1").transform.localPosition;
            player.Drag("sprite_compound_root/1", apart.x, apart.y);
            Steps.Sees(player, "SpriteCompoundSuccUI/confirm/lb: \"Lv.2 小精灵\"");
            player.Tap("SpriteCompoundSuccUI/confirm/ok_btn");
            Steps.Sees(player, "gardener_level/ratio: \"1/4\"");
            // The feeding mode: a flower of the basket dropped into the garden, where the new sprite eats it.
            player.Tap("SpriteMenuUICM/menu_root");
            player.Tap("SpriteFeed_btn");
            Steps.Sees(player, "FlowerBasketUI/grid/[0][1500001]item");
            player.Wait(1);
            player.Tap("FlowerBasketUI/grid/[0][1500001]item");
            // In feeding mode the basket item shows 30 flowers, and one tap on the garden drops
            // one, leaving 29.
            Steps.Sees(player, "feeding_status/flower_root/count_root: \"30\"");
            player.Tap("feeding_full_screen");
            Steps.Sees(player, "feeding_status/flower_root/count_root: \"29\"");
            player.Tap("exit_feeding_btn");
            // After feeding, sprite 4 in the garden is collecting energy.
            player.Tap("sprite_compound_root/4");
            Steps.Sees(player, "sprite_state/title/juneng: \"正在收集能量\"");

            player.Tap("SpritePackageUICM/Animation/open_close_btn/open_btn");
            Steps.Sees(player, "[800001][1]item/lb: \"1\"");
            // One sprite from the bag is placed as sprite 3, which is hungry.
            player.Tap("[800001][1]item");
            Steps.Sees(player, "sprite_compound_root/3 [tap]");
            player.Tap("sprite_compound_root/3");
            Steps.Sees(player, "sprite_state/title/juneng: \"饿了\"");
            player.Tap("operation/weiyang_btn");
            Steps.Sees(player, "FlowerBasketUI/grid/[0][1500001]item");
            // The basket takes taps once its reply is in.
            player.Wait(1);
            player.Tap("FlowerBasketUI/grid/[0][1500001]item");
            Steps.Sees(player, "sprite_state/title/juneng: \"正在收集能量\"");
            // Speeding up with no flower chosen asks for one. The flower then shows 28 left, and
            // choosing it fills the energy.
            player.Tap("operation/jiasu_btn");
            player.Tap("speed_up_btn");
            Steps.Sees(player, "content_lb: \"请先选择一朵花\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            Steps.Sees(player, "[0][1500001]flower_item/count: \"28\"");
            player.Tap("[0][1500001]flower_item");
            player.Tap("speed_up_btn");
            Steps.Sees(player, "sprite_state/title/juneng: \"能量满了\"");
            player.Tap("operation/gain_full_btn");
            // The trainer's first reap takes it to level 2, whose garden holds more sprites.
            string shown = Steps.Sees(player, "SpriteLevelUpNoticeUI/lb: \"驯养师升到了2级：驯养师\"");
            Assert.Contains("SpriteLevelUpNoticeUI/tips_lb: \"花园里可以放6只精灵了\"", shown);
            player.Tap("SpriteLevelUpNoticeUI/close_btn");
            // At level 2 the experience restarts at 0/20, and the reaped sprite is hungry again.
            Steps.Sees(player, "gardener_level/experience: \"0/20\"");
            Steps.Sees(player, "sprite_state/title/juneng: \"饿了\"");
            player.Tap("tack_back_bag_btn");
            Steps.Sees(player, "SpBackNoticeUI/lb_Lv_name: \"把Lv.1的小精灵收回背包吗？\"");
            player.Tap("SpBackNoticeUI/ok_btn");
            // Taking the level-1 sprite back leaves 1 sprite of 6 places.
            Steps.Sees(player, "gardener_level/ratio: \"1/6\"");
        });
    }

    [Fact]
    public void TheSpriteGardenOpensItsMenuAndBagAndGoesBack()
    {
        FreshGame.Play(player =>
        {
            Open(player, "drag_panel/sp_compound_scene_btn", "gardener_level/experience: \"0/10\"");
            player.Tap("SpriteMenuUICM/menu_root");
            // The poker button only shows a notice. The help window and the bag each open and
            // close, and the outdoor button returns to the garden.
            player.Tap("SpritePoker_btn");
            Steps.Sees(player, "content_lb: \"敬请期待\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            player.Tap("HelpInfo_btn");
            Steps.Sees(player, "SpriteCombineHelpUI/close_btn");
            player.Tap("SpriteCombineHelpUI/close_btn");
            player.Tap("SpritePackageUICM/Animation/open_close_btn/open_btn");
            Steps.Sees(player, "SpritePackageUICM/Animation/open_close_btn/close_btn");
            player.Tap("OutdoorInhomeUICM/animation/out_sp_tab_root/outdoor_btn");
            Assert.StartsWith("scene: OutdoorScene", Steps.Sees(player, "scene: OutdoorScene"));
        });
    }

    [Fact]
    public void TheEncyclopediasShowThePlantAndTheSpriteFoundWithTheirStagesAndStory()
    {
        FreshGame.Play(player =>
        {
            Open(player, "plant_top/poke_btn", "[0]item/lb: \"雏菊\"");
            // The plant encyclopedia's first entry is named and its second still locked.
            Assert.Contains("[1]item/lb: \"未解锁\"", player.Show());
            player.Tap("[0]item");
            string shown = Steps.Sees(player, "[900001]item/plant_msg/des_lb: \"花语：天真与希望\"");
            Assert.Contains("plant_story/scroll_panel_root/mixed_lb/top/lb1: \"春天开放的小白花，好养又耐寒\"", shown);
            // The record's plant grew to a normal flower: that stage shows, the others stay dark.
            string stages = "[900001]item/plant_tree/mature/";
            // A stage icon is white when the plant reached that stage and black otherwise.
            Assert.Equal(UnityEngine.Color.white, player.Find(stages + "plant_2/icon").GetComponent<UITexture>().color);
            Assert.Equal(UnityEngine.Color.black, player.Find(stages + "plant_3/icon").GetComponent<UITexture>().color);
            player.Tap("PokedexScene/close_btn");
            Steps.Sees(player, "scene: OutdoorScene");

            player.Tap("drag_panel/sp_compound_scene_btn");
            Steps.Sees(player, "gardener_level/experience: \"0/10\"");
            // The sprite encyclopedia is reached from the sprite garden's level bar. Its first
            // entry opens the sprite's page and then its story.
            player.Tap("level_exit/sprite_btn");
            Steps.Sees(player, "[0][800001]lv0/lb: \"小精灵\"");
            player.Tap("[0]item");
            Steps.Sees(player, "item/titile_root: \"小精灵\"");
            player.Tap("[0][800001]sprite_story_btn");
            Steps.Sees(player, "SpriteStoryUI/story_scroll_view/story_lb: \"小精灵住在花园里。\"");
        });
    }
}
