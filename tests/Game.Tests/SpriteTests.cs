using Xunit;

// The incubator, the sprite garden and its bars, the sprite gallery, the encyclopedias
// and the sprite research, played from the start.
public class SpriteTests
{
    // Frames until what show prints holds the text, which it must.
    static string Sees(GamePlayer player, string text)
    {
        string shown = Steps.WaitFor(player, text);
        Assert.Contains(text, shown);
        return shown;
    }

    // From a new player's garden, a tap on the button, then frames until the screen shows the text.
    static string Open(GamePlayer player, string button, string text)
    {
        Steps.ToGarden(player, "sprites1");
        player.Tap(button);
        return Sees(player, text);
    }

    [Fact]
    public void TheIncubatorAsksBeforeUnlockingAndStaysLockedWhileTheServerSaysSo()
    {
        FreshGame.Play(player =>
        {
            Open(player, "MenuUICM/animation_root/incubater_btn", "up_root/lv_lb: \"Lv.00\"");
            player.Tap("lock_egg_root");
            Sees(player, "content_lb: \"解锁这个孵化器需要0金币，确定解锁吗？\"");
            player.Tap("ok_cancel/ok_btn");
            player.Wait(1);
            Assert.False(IncubatorModel.IsIncuUnlock(0));
            player.Tap("help_btn");
            Sees(player, "[0]item/name: \"孵化器\"");
        });
    }

    [Fact]
    public void TheSpriteGardenOpensItsMenuAndBagAndGoesBack()
    {
        FreshGame.Play(player =>
        {
            Open(player, "drag_panel/sp_compound_scene_btn", "gardener_level/experience: \"0/0\"");
            player.Tap("SpriteMenuUICM/menu_root");
            player.Tap("SpritePoker_btn");
            Sees(player, "content_lb: \"敬请期待\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            player.Tap("HelpInfo_btn");
            Sees(player, "SpriteCombineHelpUI/close_btn");
            player.Tap("SpriteCombineHelpUI/close_btn");
            player.Tap("SpritePackageUICM/Animation/open_close_btn/open_btn");
            Sees(player, "SpritePackageUICM/Animation/open_close_btn/close_btn");
            player.Tap("OutdoorInhomeUICM/animation/out_sp_tab_root/outdoor_btn");
            Assert.StartsWith("scene: OutdoorScene", Sees(player, "scene: OutdoorScene"));
        });
    }

    [Fact]
    public void TheSpriteEncyclopediaLeadsToTheGalleryWhichTellsOnlyTheStoriesOfSpritesFound()
    {
        FreshGame.Play(player =>
        {
            Open(player, "drag_panel/sp_compound_scene_btn", "gardener_level/experience: \"0/0\"");
            player.Tap("sprite_btn");
            Sees(player, "[0][800001]lv0/lb: \"未解锁\"");
            player.Tap("[0]item");
            Sees(player, "item/titile_root: \"小精灵\"");
            player.Tap("[0][800001]sprite_story_btn");
            player.Wait(1);
            Assert.Contains("windows: \n", player.Show());
        });
    }

    [Fact]
    public void ThePlantEncyclopediaShowsNoPlantBeforeAnyIsFound()
    {
        FreshGame.Play(player =>
        {
            Open(player, "plant_top/poke_btn", "[19]item/lb: \"未解锁\"");
            player.Tap("[0]item");
            player.Wait(1);
            Assert.StartsWith("scene: OutdoorScene", player.Show());
        });
    }

    [Fact]
    public void SpriteResearchWantsFourEnergiesBeforeItStarts()
    {
        FreshGame.Play(player =>
        {
            Open(player, "drag_panel/sp_compound_scene_btn", "gardener_level/experience: \"0/0\"");
            player.Tap("SpriteStudy_btn");
            Sees(player, "energy1_btn");
            player.Tap("energy1_btn");
            Sees(player, "SpriteEnegyBoxUI/close_btn");
            player.Tap("SpriteEnegyBoxUI/close_btn");
            player.Tap("startstudy_btn");
            Sees(player, "content_lb: \"你没有填满四个能量哦!\"");
            Assert.False(SpriteStudyModel.IsResearching());
        });
    }
}
