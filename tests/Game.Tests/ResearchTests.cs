using System;
using Xunit;

// The plant research from the garden and the sprite research from the sprite garden, played from the start on the record's
// flowers and energies: put in, a machine chosen, tasks refused and taken, and the rewards at the end.
public class ResearchTests
{
    // Frames until what show prints no longer holds the text.
    static void Gone(GamePlayer player, string text)
    {
        for (float t = 0; t < 10f && player.Show().Contains(text); t += 0.25f)
            player.Wait(0.25f);
        Assert.DoesNotContain(text, player.Show());
    }

    [Fact]
    public void APlantResearchOfFourFlowersTakesATaskAndEndsInItsRewards()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "research1");
            player.Tap("plant_enter_btn");
            player.Tap("research_btn");
            Steps.Sees(player, "PlantResearchUI/autoput_btn");
            player.Tap("start_research_btn");
            Steps.Sees(player, "content_lb: \"四个花位都放上花才能开始研究\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // The first place from the basket, the others by autoput.
            player.Tap("flower1");
            Steps.Sees(player, "FlowerBasketUI/grid/[0][1500001]item/count_root: \"30\"");
            // The basket takes taps once its reply is in.
            player.Wait(1);
            player.Tap("FlowerBasketUI/grid/[0][1500001]item");
            Steps.Sees(player, "flower1/flower/count: \"10\"");
            player.Tap("autoput_btn");
            Steps.Sees(player, "flower4/flower/count: \"10\"");
            // Without a machine the start offers them; the second costs more diamonds than a new player has.
            player.Tap("start_research_btn");
            string shown = Steps.Sees(player, "StudyToolUI/ticket: \"当前钻石：5\"");
            Assert.Contains("[1]item/name: \"一号研究机\"", shown);
            player.Tap("[2]item/commit_btn");
            Steps.Sees(player, "content_lb: \"钻石不足\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            player.Tap("[1]item/commit_btn");
            player.Tap("start_research_btn");
            Steps.Sees(player, "reserch_tab/processing/timer");
            Assert.True(player.Find("bottom/machine/lv1").activeInHierarchy);

            player.Tap("task_btn");
            shown = Steps.Sees(player, "StudyTaskUI/goods/goods1/name: \"郁金香\"");
            Assert.Contains("StudyTaskUI/tip", shown);
            player.Tap("StudyTaskUI/refuse_btn");
            Gone(player, "bottom/task_btn");
            Steps.Sees(player, "bottom/task_btn");
            player.Tap("task_btn");
            Steps.Sees(player, "StudyTaskUI/goods/goods1/name: \"郁金香\"");
            player.Tap("StudyTaskUI/accept_btn");
            Steps.Sees(player, "windows: PlantResearchUI, PlantStudyCompleteUI");
            // The box takes taps once it has popped up.
            player.Wait(1);
            player.Tap("PlantStudyCompleteUI/open_btn");
            shown = Steps.Sees(player, "gift_detail(Clone)/lb: \"金币×30\"");
            Assert.Contains("gift_detail(Clone)/lb: \"幸运砖×1\"", shown);
        });
    }

    [Fact]
    public void ASpriteResearchOfFourEnergiesFromTheBoxEndsInItsRewards()
    {
        FreshGame.Play(player =>
        {
            Steps.ToGarden(player, "research2");
            player.Tap("drag_panel/sp_compound_scene_btn");
            Steps.Sees(player, "SpriteMenuUICM/menu_root");
            player.Tap("SpriteMenuUICM/menu_root");
            player.Tap("EnergyBox_btn");
            string shown = Steps.Sees(player, "[0][1600001]item/name_lb: \"精灵能量\"");
            Assert.Contains("[0][1600001]item/count_root: \"5\"", shown);
            player.Tap("SpriteEnegyBoxUI/close_btn");

            player.Tap("SpriteStudy_btn");
            Steps.Sees(player, "SpriteStudyUI/bottomItem/start/startstudy_btn");
            player.Tap("startstudy_btn");
            Steps.Sees(player, "content_lb: \"你没有填满四个能量哦!\"");
            player.Tap("MessageBoxUI/content/btn_tab_root/ok/ok_btn");
            // The automatic study fills the places from the energy box once its reply is in.
            string full = "energy4/full/count: \"1\"";
            for (int i = 0; i < 10 && !Steps.WaitFor(player, full, 1f).Contains(full); i++)
                player.Tap("self_motion_study_btn");
            Steps.Sees(player, full);
            player.Tap("startstudy_btn");
            Steps.Sees(player, "[1]item/name: \"一号能量研究机\"");
            player.Tap("[1]item/commit_btn");
            player.Tap("startstudy_btn");
            Steps.Sees(player, "schedule/timerLb");
            int energies = SpriteEnegyModel.GetSpriteEnegyByGid(1600001).count;
            player.Tap("speedUp_btn");
            Steps.Sees(player, "StudyTaskUI/goods/goods1/name: \"精灵能量\"");
            // Checking whether the task's energies are at hand leaves them in the box.
            Assert.Equal(energies, SpriteEnegyModel.GetSpriteEnegyByGid(1600001).count);
            player.Tap("StudyTaskUI/accept_btn");
            Steps.Sees(player, "windows: SpriteStudyUI, PlantStudyCompleteUI");
            player.Wait(1);
            player.Tap("PlantStudyCompleteUI/open_btn");
            Steps.Sees(player, "gift_detail(Clone)/lb: \"金币×20\"");
        });
    }
}
