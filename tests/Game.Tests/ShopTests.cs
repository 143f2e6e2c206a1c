/*
 * Plays the paid and free features from a new player's garden: the shop, the mystery shop, the
 * prize draw, the daily sign-in, the first-recharge offer and the ad-video gifts. Number reads a
 * value out of the view text with a regex capture group, so a balance can be taken before an
 * action and checked after it. Buy wraps the shop's two-tap purchase and returns the confirmation
 * view so callers can read its text. The tests rely on the new-player record's starting balances
 * and stocks. They also rely on the first recharge staying unpaid, so the shop falls back to that
 * offer when coins run short.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

// The shop, the mystery shop, the prize draw, the sign-in, the first recharge and the ad gifts, played from the start on the
// stand-in's new-player record.
public class ShopTests
{
    // The number a label shows, read from show.
    static int Number(string shown, string pattern)
    {
        // Throws when the pattern does not match, which fails the test at the read instead of at a
        // later comparison.
        return int.Parse(Regex.Match(shown, pattern).Groups[1].Value);
    }

    // A shop item tapped twice (selected, then bought), its confirmation answered yes, the success box closed.
    static string Buy(GamePlayer player, string item)
    {
        player.Tap(item);
        player.Tap(item);
        // The confirmation is awaited by its yes button and returned before it is answered, so its
        // text is still in the view.
        string asked = Steps.Sees(player, "ok_cancel/ok_btn [tap]");
        player.Tap("ok_cancel/ok_btn");
        Steps.Sees(player, "content_lb: \"购买成功\"");
        player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
        return asked;
    }

    [Fact]
    public void TwoGoodsBoughtInTheShopReachTheBackpackAndOneBeyondTheCoinsIsRefused()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "shopper01");
            player.Tap("drag_panel/shop_btn");
            // The tool's price label being shown means the whole list has loaded.
            string shown = Steps.Sees(player, "[8][2][300001]goods_item/price_root/have: \"500\"");
            // The shop the tutorial opened shows at once, and its list comes again (a refresh drops the selection).
            player.Wait(1f);
            int coins = Number(shown, "ShopScene/up_root/MoneyUICM: \"(\\d+)\"");
            int food = Number(Buy(player, "[0][0][100001]goods_item"), "现在有(\\d+)个");
            Assert.Contains("goods_des: \"饭团：精灵们爱吃的食物\"", player.Show());
            player.Tap("tab_btn_group/luck");
            Assert.Contains("content_lb: \"确定购买幸运砖吗？\"", Buy(player, "[4][1][200001]goods_item"));
            // The two purchases together lower the coins by 30, and the shop's label must show it.
            Steps.Sees(player, "ShopScene/up_root/MoneyUICM: \"" + (coins - 30) + "\"");

            // The tool costs more than the coins left: the shop offers the first recharge instead.
            player.Tap("tab_btn_group/tool");
            // Two taps, as in Buy, select and then try to buy.
            player.Tap("[8][2][300001]goods_item");
            player.Tap("[8][2][300001]goods_item");
            Steps.Sees(player, "content_lb: \"金币不足，是否前往充值？\"");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "FirstRechargeUI/close_btn [tap]");
            player.Tap("FirstRechargeUI/close_btn");

            player.Tap("ShopScene/close_btn");
            // The garden's own money label agrees with the shop's after it closes.
            Steps.Sees(player, "OutdoorScene/hook_uicm_root/up_root/MoneyUICM: \"" + (coins - 30) + "\"");
            player.Tap("menu_root");
            player.Tap("pack_btn");
            Steps.Sees(player, "grid/100001/count: \"" + (food + 1) + "\"");
            player.Tap("PackageUI/tab_btn_root/luck_tab_btn");
            Steps.Sees(player, "grid/200001/count: \"2\"");
        });
    }

    [Fact]
    public void TheMysteryShopInTheGardenSellsItsGoodsOnce()
    {
        FreshGame.Play(player =>
        {
            // The balance is read from the garden view that ToGarden returns.
            int coins = Number(Steps.ToGarden(player, "mystery02"), "up_root/MoneyUICM: \"(\\d+)\"");
            player.Tap("mystery_shop_root");
            // The first slot offers a stack of 2.
            Steps.Sees(player, "[0]item/count_lb_root: \"x2\"");
            player.Tap("[0]item");
            Steps.Sees(player, "goods_des_root: \"神秘商人带来的幸运砖\"");
            player.Tap("[0]item");
            Steps.Sees(player, "content_lb: \"确定花费30金币购买2个幸运砖吗？\"");
            player.Tap("ok_cancel/ok_btn");
            Steps.Sees(player, "content_lb: \"购买成功\"");
            // One purchase takes the whole stack, so the slot drops to x0.
            Steps.Sees(player, "[0]item/count_lb_root: \"x0\"");
            Steps.Sees(player, "up_root/MoneyUICM: \"" + (coins - 30) + "\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");

            // Sold out: another tap asks nothing.
            player.Tap("[0]item");
            player.Wait(0.5f);
            // The window list must end with MysteryShopUI, so no message box opened on top of it.
            Assert.Contains("windows: MysteryShopUI" + Environment.NewLine, player.Show());
        });
    }

    [Fact]
    public void DrawsByButtonAndShakeRevealTheirPrizesUntilTheTicketsRunOut()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "drawer03");
            player.Tap("menu_root");
            player.Tap("MenuUICM/animation_root/lottery_btn");
            // A draw costs 2 tickets, so the 5 at start allow two draws with one ticket left over.
            Steps.Sees(player, "consume_des_lb: \"每次抽奖消耗2张凤凰币\"");
            player.Tap("do_lottery_btn");
            Steps.Sees(player, "windows: DoingLotteryUI");
            // The draw animation is waited out before a tap reveals the prize.
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            string shown = Steps.Sees(player, "page2/tips_lb: \"获得饭团\"");
            Assert.Contains("page2/count: \"2\"", shown);
            Assert.Contains("lb_group/4: \"四等奖\"", shown);
            // Traced: 5 tickets less 2 for this draw leaves 3.
            Assert.Contains("TicketUICM: \"3\"", shown);
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            Steps.Sees(player, Steps.NoWindow);

            // Shaking starts a draw just as the button does, and costs the same 2 tickets.
            player.Shake();
            Steps.Sees(player, "windows: DoingLotteryUI");
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            Steps.Sees(player, "page2/tips_lb: \"获得幸运砖\"");
            player.Wait(2.1f);
            player.Tap("DoingLotteryUI/big_bg");
            Steps.Sees(player, Steps.NoWindow);

            // One ticket left, fewer than a draw takes.
            player.Tap("do_lottery_btn");
            Steps.Sees(player, "content_lb: \"操作失败\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");

            // The prize list is keyed by tier and item id, so the tier-4 tab shows the food won
            // above.
            player.Tap("prize_detail_btn");
            Steps.Sees(player, "grid/[1][300001]item");
            player.Tap("PrizeDetailUI/tab_btn_group/4");
            player.Tap("grid/[4][100001]item");
            Steps.Sees(player, "pop_des: \"饭团：精灵们爱吃的食物\"");
            player.Tap("prob_btn");
            // One probability per tier, listed in tab order.
            Steps.Sees(player, "prob_lb: \"1% 5% 10% 24% 60%\"");
        });
    }

    [Fact]
    public void TheDaysSignGivesItsGoodsAndLuckOnceADay()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "signer04");
            player.Tap("VipUICM/sign_btn");
            // A new role's first slot is day 1.
            Steps.Sees(player, "[0]item/mess/lb_1: \"第1天\"");
            player.Tap("SignUI/scroll_view/grid/[0]item");
            string shown = Steps.Sees(player, "GainUI/lb: \"获得幸运砖\"");
            // The gain window also shows the day's luck: a colour, a number and a star sign.
            Assert.Contains("luck_color/lb: \"红色\"", shown);
            Assert.Contains("luck_num/lb: \"7\"", shown);
            Assert.Contains("luck_constell/lb: \"白羊座\"", shown);
            player.Tap("GainUI/close_btn");

            // Signed today: the day's slot takes no tap, and no second sign goes out.
            player.Tap("SignUI/scroll_view/grid/[0]item");
            player.Wait(0.5f);
            Assert.Contains("windows: SignUI" + Environment.NewLine, player.Show());
            // The count stays at one, so the second tap sent nothing.
            Assert.Equal(1, Singleton<PlayerData>.Instance.signData.signCount);
        });
    }

    [Fact]
    public void TheFirstRechargeOpensFromItsBarAndTheBalancesAndItsPayEndsUnpaid()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "payer05");
            player.Tap("FirstChUICM/sp");
            // The offer's awards: 60 tickets, a 7-day VIP and one egg.
            string shown = Steps.Sees(player, "FirstRechargeUI/award/ticket/count: \"60\"");
            Assert.Contains("award/vip/count: \"7天\"", shown);
            Assert.Contains("award/egg/count: \"1\"", shown);
            player.Tap("FirstRechargeUI/pay_btn");
            shown = Steps.Sees(player, "[3]item/item_duration/title: \"VIP月卡\"");
            Assert.Contains("[2]item/item_normal/title: \"自动收获\"", shown);
            // The pay list has no second entry, only entries indexed 2 and 3.
            Assert.DoesNotContain("[1]item", shown);
            // The VIP monthly card is chosen, and its payment never completes.
            player.Tap("[3]item");
            // Only a paid order closes the offers and ends the first recharge.
            Assert.Contains("windows: MessageBoxUI, PayUI", Steps.Sees(player, "content_lb: \"支付未完成\""));
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            player.Tap("PayUI/close_btn");

            // While the first recharge stays open, the money bar's pay button also leads to its
            // offer.
            player.Tap("MoneyUICM/pay_btn");
            Steps.Sees(player, "FirstRechargeUI/close_btn [tap]");
            player.Tap("FirstRechargeUI/close_btn");
            // The ticket bar's pay button does the same.
            player.Tap("TicketUICM/pay_btn");
            Steps.Sees(player, "FirstRechargeUI/close_btn [tap]");
        });
    }

    [Fact]
    public void AVideosPointsBuyAGiftTierAndTheNextTierIsRefused()
    {
        FreshGame.Play(player =>
        {
            // Tickets are read before the gift so the one-ticket gain can be checked.
            int tickets = Number(Steps.ToGarden(player, "viewer06"), "up_root/TicketUICM: \"(\\d+)\"");
            player.Tap("ads_root");
            // Points held against the day's video limit, starting at none of one.
            Steps.Sees(player, "ADSUI/AdsPoint: \"0/1\"");
            player.Tap("adsVideo_btn");
            // The video is confirmed, and the point arrives once it ends.
            player.Tap("ok_cancel/ok_btn");
            Assert.Contains("ADSUI/schedule: \"积分：1\"", Steps.Sees(player, "VideoNoticeUI/Label: \"获得1积分\""));
            player.Tap("VideoNoticeUI/close_btn");

            // Tier 1 spends the single point and opens the gift draw.
            player.Tap("exchangeLV1_btn");
            player.Tap("GiftLottoUI/lotto_btn");
            string shown = Steps.Sees(player, "ADSGiftsUI/icon1/countBG/count: \"3\"");
            Assert.Contains("ADSGiftsUI/icon0/countBG/count: \"1\"", shown);
            // The point is spent and one ticket is added, as the gift's counts show.
            Assert.Contains("ADSUI/schedule: \"积分：0\"", shown);
            Assert.Contains("up_root/TicketUICM: \"" + (tickets + 1) + "\"", shown);
            player.Tap("ADSGiftsUI/big_bg");
            player.Tap("GiftLottoUI/close_btn");

            player.Tap("exchangeLV2_btn");
            player.Tap("GiftLottoUI/lotto_btn");
            // Tier 2 needs more than the points left, so the failure window opens over the other
            // two.
            Steps.Sees(player, "windows: ADSUI, GiftLottoUI, ADSExchangeFailUI");
            // Its offer of another video holds to the day's one.
            player.Tap("ADSExchangeFailUI/nextVideo_btn");
            // The day's one video is already watched, so the offer of another ends in label 461.
            Steps.Sees(player, "content_lb: \"" + LanguageModel.GetLabel(461) + "\"");
        });
    }
}
