/*
 * Checks shipped config table rows, localized labels and the shield-word filter through the game's
 * own readers, each in a fresh game.
 */
using Xunit;

// The shipped tables, labels and shield words, read through the game's own readers.
public class TablesTests
{
    [Fact]
    public void GameConfigReadsRowsOfTheShippedTables()
    {
        FreshGame.Play(player =>
        {
            Assert.Equal(1, GameConfig.GamePlayTips_Num(1));
            Assert.Equal(1001, GamePlayTipsModel.RandomTips());
            Assert.Equal(3, GameConfig.Common().UnLockFlResearLv);
        });
    }

    [Fact]
    public void LanguageModelGivesALabelAndReportsAMissingOne()
    {
        FreshGame.Play(player =>
        {
            LanguageModel.LoadLanguage(LanguageType.YW, true);
            Assert.Equal("Loading...", LanguageModel.GetLabel(126));
            // A missing id does not throw; GetLabel returns an error text naming that id.
            Assert.Equal("err id:7 not found!", LanguageModel.GetLabel(7));
        });
    }

    [Fact]
    public void ShieldWordMasksAListedWord()
    {
        FreshGame.Play(player =>
        {
            // The listed word becomes one asterisk per letter while the spaces around it stay.
            Assert.Equal("a **** b", ShieldWord.CheckSW("a fuck b"));
            Assert.False(ShieldWord.CheckName("admin7"));
        });
    }
}
