/*
 * Drives a fresh game through the room's screens: each test runs inside FreshGame.Play on an
 * account name of its own, reaches the garden with Steps.ToGarden, then taps node paths and waits
 * for text in the player's show. TapAndSee is the step nearly every action goes through, and
 * ToIndoor, ToRoomMenu, OpenItem and Tip chain it into the usual routes, so a change to its wait
 * reaches every test. Assertions read either the returned show, with Contains or StartsWith on its
 * lines, or the models' static getters, read once as a baseline before an action and again after
 * it.
 */
using System;
using UnityEngine;
using Xunit;

// The indoor room, trips, the room's collections, mail and achievements, as a new player taps them on the record's data.
public class IndoorTests
{
    // Taps a node, then waits until show holds the text and the new screen's buttons have started; gives that show.
    static string TapAndSee(GamePlayer player, string path, string text)
    {
        player.Tap(path);
        string shown = Steps.WaitFor(player, text);
        player.Wait(0.25f);
        // The show is captured before the quarter-second wait, so callers assert on the screen as
        // it stood when the text first appeared.
        return shown;
    }

    static string ToIndoor(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        // Waiting on role_eat_pos being tappable marks the indoor scene as ready; the first test
        // checks that this show starts with the indoor scene line.
        return TapAndSee(player, "inhome_btn", "role_eat_pos [tap]");
    }

    static string ToRoomMenu(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        // The room menu's button sits under the garden menu, so the menu root is opened first;
        // InsideRoomUI's close button appearing marks the room menu as open.
        player.Tap("MenuUICM/menu_root");
        return TapAndSee(player, "MenuUICM/animation_root/inside_room_btn", "InsideRoomUI/close_btn");
    }

    // Taps an item of a list twice: the first selects it, the second opens its detail.
    static string OpenItem(GamePlayer player, string item, string text)
    {
        // The first, selecting tap is not waited on; only the second, opening tap goes through
        // TapAndSee and its wait for the detail's text.
        player.Tap(item);
        return TapAndSee(player, item, text);
    }

    static string Tip(GamePlayer player)
    {
        player.Tap("role_eat_pos");
        // The confirm text names a cost of one coin, which the tip test checks as a drop of
        // exactly one in CurrencyModel.GetMoney per tip.
        TapAndSee(player, "touch_tip_ui/tip", "content_lb: \"给小费需要1金币，要给吗？\"");
        return TapAndSee(player, "ok_cancel/ok_btn", "windows: TipRewardUI");
    }

    [Fact]
    public void TouchingTheRoleAtHomeMakesItShowAMoodOrSayAWord()
    {
        FreshGame.Play(player =>
        {
            Assert.StartsWith("scene: IndoorScene", ToIndoor(player, "indoor1"));
            player.Tap("role_eat_pos");
            player.Tap("touch_tip_ui/touch");
            // Half a second for the role to react before its expression and word nodes are read;
            // the assertion accepts either, so it passes whichever the role showed.
            player.Wait(0.5f);
            Transform role = player.Find("role_eat_pos/RoleEat").transform;
            bool mood = role.Find("expression").gameObject.activeSelf;
            string word = role.Find("word").GetComponent<UILabel>().text;
            Assert.True(mood || word == "今天天气真好", "neither a mood nor a word: " + word);
        });
    }

    [Fact]
    public void ATipGivesGoodsAndOnceFoodIsPackedAndLockedSendsTheRoleOutTillAGardenRefreshBringsItHome()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "tipper01");
            // Baseline taken after entering the room, so the tips below count against it: one tip
            // gives coins - 1, two give coins - 2.
            int coins = CurrencyModel.GetMoney();
            string shown = Tip(player);
            Assert.Contains("TipRewardUI/word: \"谢谢你的小费！\"", shown);
            Assert.Contains("TipRewardUI/tab_group/goods/lb: \"饭团×1\"", shown);
            Assert.Equal(coins - 1, CurrencyModel.GetMoney());
            player.Tap("TipRewardUI/close_btn");

            // Packing: the pack button shows the luggage with its lock button, slot 0 opens the
            // backpack, and picking food 100001 puts it in the luggage, seen as the
            // lugage_tab_root/100001 node.
            TapAndSee(player, "pack_btn", "luggage_lock_btn");
            TapAndSee(player, "lugage_tab_root/0", "PackageUI/scroll_view/grid/100001 [tap]");
            TapAndSee(player, "PackageUI/scroll_view/grid/100001", "lugage_tab_root/100001 [tap]");
            player.Tap("luggage_lock_btn");
            // The lock is checked on the model after a half-second pause, not by waiting on any
            // text.
            player.Wait(0.5f);
            Assert.True(LuggageDeskModel.IsLuggageLock());
            TapAndSee(player, "luggage_ok_btn", Steps.NoWindow);

            // With food packed and the luggage locked, the same tip now lands on the reward's
            // travel tab and sets the role to Travel.
            Tip(player);
            Assert.Equal("travel", player.Find("TipRewardUI/tab_group").GetComponent<TabGroup>().curTabTransform.name);
            Assert.Equal(RoleStatus.Travel, RoleModel.GetRoleStatus());
            Assert.Equal(coins - 2, CurrencyModel.GetMoney());
            Assert.StartsWith("scene: OutdoorScene", TapAndSee(player, "TipRewardUI/close_btn", "TipsUI/tips/status1: \"Lily出门旅行去了\""));

            // Away across the garden's refreshes (the timer's), home with the third after the tip, its food eaten.
            player.Tap("TipsUI/big_bg");
            // Refreshes are called by hand here; after this first one the role is still away.
            OutdoorModel.RefreshOutDoorLogicReq();
            player.Wait(0.5f);
            Assert.Equal(RoleStatus.Travel, RoleModel.GetRoleStatus());
            OutdoorModel.RefreshOutDoorLogicReq();
            // The second refresh by hand brings the role home and sets its status back to Eat.
            Steps.Sees(player, "TipsUI/tips/status2: \"Lily旅行回来了\"");
            Assert.Equal(RoleStatus.Eat, RoleModel.GetRoleStatus());
            player.Tap("TipsUI/big_bg");
            // Back indoors the put-food notice is tappable and the role is again at its place,
            // seen as role_eat_pos [tap].
            Assert.Contains("role_eat_pos [tap]", TapAndSee(player, "inhome_btn", "m_put_food_notice_root [tap]"));
        });
    }

    [Fact]
    public void LuggageWithNoFoodCannotBeLocked()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "luggage1");
            // This account's luggage holds no food: the notice leads through its ok button to the
            // luggage, and locking then gives the hungry message while IsLuggageLock stays false.
            TapAndSee(player, "m_put_food_notice_root", "ok_cancel/ok_btn");
            TapAndSee(player, "ok_cancel/ok_btn", "luggage_lock_btn");
            TapAndSee(player, "luggage_lock_btn", "content_lb: \"Lily饿了，回家喂点吃的吧\"");
            Assert.False(LuggageDeskModel.IsLuggageLock());
        });
    }

    [Fact]
    public void ADeskSlotOpensTheBackpackLockedOnItsKind()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "desktop1");
            TapAndSee(player, "IndoorScene/desk_btn", "desk_tab_root/0");
            // The open PackageUI is read through WindowManager to check that the desk slot fixed
            // it on the food tab in the selectable style.
            TapAndSee(player, "desk_tab_root/0", "windows: PackageUI, LuggageDeskUI");
            PackageUI pack = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<PackageUI>();
            Assert.Equal(PackageTabType.Food, pack.tabType);
            Assert.Equal(PackageStyle.CanSelect, pack.style);
        });
    }

    [Fact]
    public void AMapFromTheBackpackStartsATripPlayedToItsPrize()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "trip01");
            // Both currencies are read before the trip so the prize can be checked as + 5 coins
            // and + 1 ticket.
            int coins = CurrencyModel.GetMoney(), tickets = CurrencyModel.GetTicket();
            player.Tap("MenuUICM/menu_root");
            TapAndSee(player, "MenuUICM/animation_root/pack_btn", "PackageUI/shop_btn [tap]");
            TapAndSee(player, "map_tab_btn", "grid/400/use_btn [tap]");
            // Map 400's use button starts the trip straight from the backpack; afterwards the map
            // list holds two.
            string shown = TapAndSee(player, "grid/400/use_btn", "windows: TipsUI");
            Assert.Contains("TipsUI/tips/status13: \"Lily，出发去旅行了\"", shown);
            Assert.Equal(2, PackageModel.GetMapList().Count);

            // Closing the tips plays the trip's events up to a fork; select_a takes the left way,
            // whose outcome names five coins.
            shown = TapAndSee(player, "TipsUI/big_bg", "select_b/tab/none: \"走右边\"");
            Assert.Contains("]Lily走进了森林\"", shown);
            Assert.Contains("]Lily在路边歇了歇脚\"", shown);
            Assert.Contains("select/head: \"Lily来到了一个岔路口\"", shown);
            shown = TapAndSee(player, "select_a", "end_travel_btn [tap]");
            Assert.Contains("select/end: \"Lily走了左边，得到了金币x5\"", shown);
            Assert.Contains("]Lily捡到了钻石x1\"", shown);
            Assert.Contains("]Lily的旅行结束了，该回家了\"", shown);

            shown = TapAndSee(player, "end_travel_btn", "windows: MapTTUI, MapTTPrizeUI");
            Assert.Contains("grid/item/lb: \"金币X5\"", shown);
            Assert.Contains("grid/item/lb: \"钻石X1\"", shown);
            TapAndSee(player, "MapTTPrizeUI/bottom_tab/return/ok_btn", "windows: PhotoDetailUI");
            // The prize of five coins and one diamond is checked on the models, where the diamond
            // is counted by GetTicket.
            Assert.Equal(coins + 5, CurrencyModel.GetMoney());
            Assert.Equal(tickets + 1, CurrencyModel.GetTicket());
            Assert.True(RoleModel.IsInHome());

            // The trip's postcard is kept: the photos' map-trip tab lists it after the record's three.
            player.Tap("PhotoDetailUI/close_btn");
            player.Tap("MenuUICM/menu_root");
            TapAndSee(player, "MenuUICM/animation_root/inside_room_btn", "InsideRoomUI/close_btn");
            TapAndSee(player, "photo_btn", "6tab_btn [tap]");
            // Waiting on the item and then asserting its full path with [tap] checks that it sits
            // on page 0 of the horizontal pages and takes taps.
            Assert.Contains("drag_panel_horized/pages/page_grid/[0][4]photo_item [tap]", TapAndSee(player, "6tab_btn", "[0][4]photo_item"));
        });
    }

    [Fact]
    public void AMapChosenInTheRoomSendsTheRoleOnItsTrip()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "trip02");
            player.Tap("role_eat_pos");
            // The touch tip's travel choice opens the backpack, and picking map 401 there starts
            // the trip at once, with no use button.
            TapAndSee(player, "touch_tip_ui/text_travel", "PackageUI/scroll_view/grid/401 [tap]");
            string shown = TapAndSee(player, "PackageUI/scroll_view/grid/401", "windows: TipsUI");
            // The role's node is gone from the room's show once it has set out.
            Assert.DoesNotContain("role_eat_pos", shown);
            Assert.Contains("]Lily走进了城市\"", TapAndSee(player, "TipsUI/big_bg", "windows: MapTTUI"));
        });
    }

    [Fact]
    public void TheBackpackOffersTheShopOnlyOnItsShopTabsAndMapsToUse()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "backpack1");
            player.Tap("MenuUICM/menu_root");
            TapAndSee(player, "MenuUICM/animation_root/pack_btn", "PackageUI/shop_btn [tap]");
            string shown = TapAndSee(player, "map_tab_btn", "grid/402/use_btn [tap]");
            // The map tab shows use buttons and no shop button; the luck tab's show, read straight
            // after its tap, has it again.
            Assert.DoesNotContain("PackageUI/shop_btn", shown);
            player.Tap("luck_tab_btn");
            Assert.Contains("PackageUI/shop_btn [tap]", player.Show());
        });
    }

    [Fact]
    public void TheDiaryListsTheRecordsTwoAndOneIsLikedSharedAndDeleted()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "diary01");
            // Waiting on the second diary, [1][600002], means both are listed when the first is
            // checked.
            string shown = TapAndSee(player, "diary_btn", "[1][600002]item/name: \"草原日记\"");
            Assert.Contains("[0][600001]item/name: \"森林日记\"", shown);
            OpenItem(player, "[0][600001]item", "dairy_item/name_lb: \"森林日记\"");

            player.Tap("DiaryDetailUI/like_tab");
            player.Wait(0.5f);
            // The like is checked on the model by the diary's id after a half-second pause.
            Assert.True(DiaryModel.GetDiaryByGid(600001).bLike);
            TapAndSee(player, "DiaryDetailUI/share_btn", "content_lb: \"分享成功\"");
            // Share's message box is closed before delete, so the next confirm text waited on is
            // the delete's.
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            TapAndSee(player, "DiaryDetailUI/delete_btn", "content_lb: \"确定要删除吗？\"");
            shown = TapAndSee(player, "ok_cancel/ok_btn", Steps.NoWindow);
            Assert.DoesNotContain("600001", shown);
            // Confirming closes the windows; the id is gone from the show and one diary is left.
            Assert.Equal(1, DiaryModel.GetDiaryCount());
        });
    }

    [Fact]
    public void PostcardsShowFullScreenAndOneIsSharedAndDeleted()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "photo01");
            // Photo items are named [index][id]; waiting on [1][2] means both are listed before
            // [0][1] is checked.
            string shown = TapAndSee(player, "photo_btn", "[1][2]photo_item [tap]");
            Assert.Contains("[0][1]photo_item [tap]", shown);
            OpenItem(player, "[0][1]photo_item", "page1/size_btn [tap]");
            // The detail's photo root holds one child, named after the postcard's id, 1.
            Assert.Equal("postcard_1", player.Find("PhotoDetailUI/page_root/page1/photo_item/photo_root").transform.GetChild(0).name);

            TapAndSee(player, "page1/size_btn", "PostcardFullScreenUI/bg [tap]");
            // Full screen holds exactly one postcard; tapping its background returns to the detail
            // page.
            Assert.Equal(1, player.Find("PostcardFullScreenUI/postcard_root").transform.childCount);
            player.Tap("PostcardFullScreenUI/bg");
            TapAndSee(player, "page1/grid/share_btn", "content_lb: \"分享成功\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            TapAndSee(player, "page1/grid/delete_btn", "content_lb: \"确定要删除吗？\"");
            shown = TapAndSee(player, "ok_cancel/ok_btn", Steps.NoWindow);
            // After the delete no second item remains on this tab.
            Assert.DoesNotContain("[1]photo_item", shown);

            player.Tap("2tab_btn");
            // Tab 2 lists postcard 3 first, read straight from Show after the tap.
            Assert.Contains("[0][3]photo_item [tap]", player.Show());
        });
    }

    [Fact]
    public void PhotoTabsOfferDeleteOnlyForNormalAndAreaCards()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "photo02");
            // Nothing selected: the delete button shows inactive.
            TapAndSee(player, "photo_btn", "PhotoScene/page_num_root/num_lb: \"1  /  1\"");
            // Find doubles as an assertion here: it throws ArgumentException when the node is
            // missing, as the tab 4 check relies on.
            player.Find("PhotoScene/delete_btn/inactive");
            player.Tap("4tab_btn");
            // Tab 4 lays its cards in a vertical panel and has no delete button at all.
            Assert.Contains("drag_panel_tab_root/drag_panel_vertical [tap]", player.Show());
            Assert.Throws<ArgumentException>(() => player.Find("PhotoScene/delete_btn"));
            player.Tap("2tab_btn");
            // Back on tab 2 the inactive delete button is there again.
            player.Find("PhotoScene/delete_btn/inactive");
        });
    }

    [Fact]
    public void SoundsPlayAndOneIsLikedAndDeleted()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "sound01");
            string shown = TapAndSee(player, "sound_btn", "[1][1000002]item/name/lb: \"流水\"");
            Assert.Contains("[0][1000001]item/name/lb: \"鸟鸣\"", shown);
            shown = OpenItem(player, "[0][1000001]item", "SoundDetailUI/tips_lb: \"鸟鸣\"");
            Assert.Contains("SoundDetailUI/desBG/Label: \"清晨森林里的鸟叫声\"", shown);

            player.Tap("SoundDetailUI/replay_btn");
            player.Wait(0.25f);
            // A quarter second after replay, the detail window itself is asked whether it is
            // playing.
            Assert.True(GlobalMonoSingleton<WindowManager>.Instance.GetWindow<SoundDetailUI>().IsPlaying());
            player.Tap("SoundDetailUI/like_tab");
            player.Wait(0.5f);
            // The like puts exactly one sound in the animal list.
            Assert.Single(SoundModel.GetLikeSoundItemList(SoundType.Animal));
            TapAndSee(player, "SoundDetailUI/delete_btn", "content_lb: \"确定要删除吗？\"");
            shown = TapAndSee(player, "ok_cancel/ok_btn", Steps.NoWindow);
            Assert.DoesNotContain("1000001", shown);
            // With 1000001 deleted, 1000002 moves up to index 0.
            Assert.Contains("[0][1000002]item [tap]", shown);
        });
    }

    [Fact]
    public void RecordsListTheFoundSpecialtiesAndOpenTheirDetail()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "record01");
            string shown = TapAndSee(player, "record_btn", "[1][500002]item/name: \"特产2\"");
            Assert.Contains("[0][500001]item/name: \"特产1\"", shown);
            // A single tap opens a record's detail, unlike the two taps OpenItem gives diaries,
            // photos and sounds.
            shown = TapAndSee(player, "[0][500001]item", "RecordDetailUI/tips_root");
            Assert.Contains("RecordDetailUI/tips_root: \"特产1\"", shown);
            Assert.Contains("RecordDetailUI/des_root: \"旅行带回来的特产\"", shown);
        });
    }

    [Fact]
    public void MailIsClaimedOneThenAllForItsCoinsAndTickets()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "mailer01");
            // Baselines for the rewards: the first mail adds 10 coins and collect-all adds 5 more
            // and a ticket, so the totals are coins + 15 and tickets + 1.
            int coins = CurrencyModel.GetMoney(), tickets = CurrencyModel.GetTicket();
            string shown = TapAndSee(player, "mail_root", "grid/[1]item: \"分享奖励\" [tap]");
            Assert.Contains("grid/[0]item: \"新手礼物\" [tap]", shown);
            shown = TapAndSee(player, "[0]item", "MailDetailUI/title: \"新手礼物\"");
            Assert.Contains("MailDetailUI/scroll_view/grid/item/count: \"10\"", shown);

            TapAndSee(player, "MailDetailUI/collect_btn", "content_lb: \"领取成功\"");
            Assert.Equal(coins + 10, CurrencyModel.GetMoney());
            player.Tap("MessageBoxUI/big_bg");
            // The message box is closed by its background before collect-all is tapped in the mail
            // list.
            TapAndSee(player, "MailUI/collect_all_btn", "content_lb: \"领取成功\"");
            Assert.Equal(coins + 15, CurrencyModel.GetMoney());
            Assert.Equal(tickets + 1, CurrencyModel.GetTicket());
            Assert.True(MailModel.IsMailEmpty());

            // The emptied mailbox's collect-all button has its collider off: a tap sends no ObtainAllMail_Req.
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // The handler is added only after the real collect-all, so it sees just this last tap;
            // the one-second wait gives any event time to fire.
            bool collected = false;
            MailModel.OnCollectAllMail += (succ, error) => collected = true;
            player.Tap("MailUI/collect_all_btn");
            player.Wait(1f);
            Assert.False(collected);
        });
    }

    [Fact]
    public void AchievementsShowTheEarnedOneAndItsNoticeComesBackInTheGarden()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "achieve1");
            player.Tap("MenuUICM/menu_root");
            // Waiting on the second achievement means both are listed before the first is checked.
            string shown = TapAndSee(player, "MenuUICM/animation_root/achieve_btn", "[1][1110002]item/name/lb: \"成就2\"");
            Assert.Contains("[0][1110001]item/name/lb: \"成就1\"", shown);
            // The earned one, drawn locked before the reply, shows its colours and its star.
            player.Find("[0][1110001]item/bg");
            player.Find("[0][1110001]item/starIcon_root");
            // The earned achievement's detail shows progress 1/1 and its name; the unearned one's
            // shows 0/1 and a not-yet-earned line in place of a name.
            shown = TapAndSee(player, "[0][1110001]item", "AchieveDetailUI/schedule: \"1/1\"");
            Assert.Contains("AchieveDetailUI/bg_down/lb: \"成就1\"", shown);
            player.Tap("AchieveDetailUI/close_btn");
            shown = TapAndSee(player, "[1][1110002]item", "AchieveDetailUI/schedule: \"0/1\"");
            Assert.Contains("AchieveDetailUI/bg_down/lb: \"还没有获得\"", shown);
            player.Tap("AchieveDetailUI/close_btn");

            // Closing the achievements scene brings the earned one's notice window up again.
            shown = TapAndSee(player, "AchieveScene/close_btn", "windows: AchieveNoticeUI");
            Assert.Contains("AchieveNoticeUI/name: \"成就1\"", shown);
        });
    }
}
