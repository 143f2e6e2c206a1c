using Xunit;

// The shipped tables, labels and shield words, read through the game's own readers.
public class TablesTests
{
    static void Boot()
    {
        new GamePlayer().Boot();
    }

    [Fact]
    public void GameConfigReadsRowsOfTheShippedTables()
    {
        Boot();
        Assert.Equal(1, GameConfig.GamePlayTips_Num(1));
        Assert.Equal(1001, GamePlayTipsModel.RandomTips());
        Assert.Equal(3, GameConfig.Common().UnLockFlResearLv);
    }

    [Fact]
    public void LanguageModelGivesALabelAndReportsAMissingOne()
    {
        Boot();
        LanguageType shown = LanguageModel.languageType;
        try
        {
            LanguageModel.LoadLanguage(LanguageType.YW, true);
            Assert.Equal("Loading...", LanguageModel.GetLabel(126));
            Assert.Equal("err id:7 not found!", LanguageModel.GetLabel(7));
        }
        finally
        {
            LanguageModel.LoadLanguage(shown, true);
        }
    }

    [Fact]
    public void ShieldWordMasksAListedWord()
    {
        Boot();
        Assert.Equal("a **** b", ShieldWord.CheckSW("a fuck b"));
        Assert.False(ShieldWord.CheckName("admin7"));
    }
}
