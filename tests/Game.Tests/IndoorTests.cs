using UnityEngine;
using Xunit;

// The indoor room and the screens reached from it or from the garden's menu, as a player taps them.
public class IndoorTests
{
    // Taps a node, then waits until show holds the text and the new screen's buttons have started; gives that show.
    static string TapAndSee(GamePlayer player, string path, string text)
    {
        player.Tap(path);
        string shown = Steps.WaitFor(player, text);
        player.Wait(0.25f);
        return shown;
    }

    static string ToIndoor(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        return TapAndSee(player, "inhome_btn", "role_eat_pos [tap]");
    }

    static string ToRoomMenu(GamePlayer player, string account)
    {
        Steps.ToGarden(player, account);
        player.Tap("MenuUICM/menu_root");
        return TapAndSee(player, "MenuUICM/animation_root/inside_room_btn", "InsideRoomUI/close_btn");
    }

    [Fact]
    public void TouchingTheRoleAtHomeMakesItShowAMoodOrSayAWord()
    {
        FreshGame.Play(player =>
        {
            Assert.StartsWith("scene: IndoorScene", ToIndoor(player, "indoor1"));
            player.Tap("role_eat_pos");
            player.Tap("touch_tip_ui/touch");
            player.Wait(0.5f);
            Transform role = player.Find("role_eat_pos/RoleEat").transform;
            bool mood = role.Find("expression").gameObject.activeSelf;
            string word = role.Find("word").GetComponent<UILabel>().text;
            Assert.True(mood || word == "今天天气真好", "neither a mood nor a word: " + word);
        });
    }

    [Fact]
    public void ATipTheGardenerCannotPayIsRefused()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "indoor2");
            player.Tap("role_eat_pos");
            TapAndSee(player, "touch_tip_ui/tip", "title_lb: \"给Lily小费\"");
            TapAndSee(player, "ok_cancel/ok_btn", "content_lb: \"金币不足，是否前往充值？\"");
            Assert.Equal(0, CurrencyModel.GetMoney());
        });
    }

    [Fact]
    public void TheRoomMenuOpensFromTheGardenAndCloses()
    {
        FreshGame.Play(player =>
        {
            string shown = ToRoomMenu(player, "roommenu1");
            Assert.Contains("InsideRoomUI/diary_btn [tap]", shown);
            Assert.Contains("InsideRoomUI/letter_btn [tap]", shown);
            Assert.DoesNotContain("InsideRoomUI", TapAndSee(player, "InsideRoomUI/close_btn", "windows: \n"));
        });
    }

    [Fact]
    public void TheBackpackOffersTheShopOnlyOnItsShopTabs()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "backpack1");
            player.Tap("MenuUICM/menu_root");
            TapAndSee(player, "MenuUICM/animation_root/pack_btn", "PackageUI/shop_btn [tap]");
            player.Tap("map_tab_btn");
            Assert.DoesNotContain("PackageUI/shop_btn", player.Show());
            player.Tap("luck_tab_btn");
            Assert.Contains("PackageUI/shop_btn [tap]", player.Show());
            Assert.Equal(0, PackageModel.GetMapList().Count);
        });
    }

    [Fact]
    public void ADeskSlotOpensTheBackpackLockedOnItsKind()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "desktop1");
            TapAndSee(player, "IndoorScene/desk_btn", "desk_tab_root/0");
            TapAndSee(player, "desk_tab_root/0", "windows: PackageUI, LuggageDeskUI");
            PackageUI pack = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<PackageUI>();
            Assert.Equal(PackageTabType.Food, pack.tabType);
            Assert.Equal(PackageStyle.CanSelect, pack.style);
        });
    }

    [Fact]
    public void LuggageWithNoFoodCannotBeLocked()
    {
        FreshGame.Play(player =>
        {
            ToIndoor(player, "luggage1");
            TapAndSee(player, "m_put_food_notice_root", "ok_cancel/ok_btn");
            TapAndSee(player, "ok_cancel/ok_btn", "luggage_lock_btn");
            TapAndSee(player, "luggage_lock_btn", "content_lb: \"Lily饿了，回家喂点吃的吧\"");
            Assert.False(LuggageDeskModel.IsLuggageLock());
        });
    }

    [Fact]
    public void TheDiaryListsTheDiariesTheServerSent()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "diary01");
            TapAndSee(player, "diary_btn", "DiaryScene/page_num_root/num_lb: \"1  /  1\"");
            Assert.Equal(0, DiaryModel.GetDiaryCount());
            Assert.StartsWith("scene: OutdoorScene", TapAndSee(player, "clost_btn", "scene: OutdoorScene"));
        });
    }

    [Fact]
    public void PhotoTabsOfferDeleteOnlyForNormalAndAreaCards()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "photo01");
            // Nothing selected: the delete button shows inactive and takes no tap.
            TapAndSee(player, "photo_btn", "PhotoScene/page_num_root/num_lb: \"1  /  1\"");
            player.Find("PhotoScene/delete_btn/inactive");
            player.Tap("4tab_btn");
            Assert.Contains("drag_panel_tab_root/drag_panel_vertical [tap]", player.Show());
            Assert.Throws<System.ArgumentException>(() => player.Find("PhotoScene/delete_btn"));
            player.Tap("2tab_btn");
            player.Find("PhotoScene/delete_btn/inactive");
        });
    }

    [Fact]
    public void ARecordNotYetFoundShowsAsUnknownAndTakesNoTap()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "record01");
            string shown = TapAndSee(player, "record_btn", "[0][500001]item/name: \"???\"");
            Assert.DoesNotContain("[0][500001]item [tap]", shown);
        });
    }

    [Fact]
    public void TheSoundsListSwitchesToTheLikedOnes()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "sound01");
            TapAndSee(player, "sound_btn", "SoundScene/page: \"1  /  1\"");
            player.Tap("like_tab");
            Assert.True(player.Find("SoundScene/like_tab/like").activeSelf);
        });
    }

    [Fact]
    public void AnAchievementNotYetEarnedShowsItsGoal()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "achieve1");
            player.Tap("MenuUICM/menu_root");
            TapAndSee(player, "MenuUICM/animation_root/achieve_btn", "[0][1110001]item/name/lb: \"成就1\"");
            string shown = TapAndSee(player, "[0][1110001]item", "AchieveDetailUI/des_lb");
            Assert.Contains("AchieveDetailUI/schedule: \"0/1\"", shown);
            Assert.Contains("AchieveDetailUI/des_lb: \"完成1次\"", shown);
            Assert.Contains("AchieveDetailUI/bg_down/lb: \"还没有获得\"", shown);
        });
    }

    [Fact]
    public void TheLettersListOpensAndGoesBack()
    {
        FreshGame.Play(player =>
        {
            ToRoomMenu(player, "letter01");
            TapAndSee(player, "letter_btn", "FriendLettersScene/page_num_root/num_lb: \"1  /  1\"");
            Assert.Equal(0, FriendLettersModel.GetSceneDataCount());
            Assert.StartsWith("scene: OutdoorScene", TapAndSee(player, "clost_btn", "scene: OutdoorScene"));
        });
    }
}
