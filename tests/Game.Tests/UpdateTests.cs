using System.IO;
using PP.ABHotUpdate;
using UnityEngine;
using Xunit;

public class UpdateTests
{
    static GamePlayer s_player;

    static GamePlayer Player()
    {
        if (s_player == null)
        {
            s_player = new GamePlayer();
            s_player.Boot();
            s_player.Wait(1f);
        }
        return s_player;
    }

    static string BundlePath
    {
        get { return Path.Combine(ABConfig.GetCurPlatformABDownRootPath(), "shieldingword.ab"); }
    }

    // ABUpdateTask as LoadingScene runs it, from an empty download folder; gives the progress it reached.
    static int RunABUpdate(float seconds)
    {
        Player();
        if (Directory.Exists(ABConfig.GetCurPlatformABDownRootPath()))
            Directory.Delete(ABConfig.GetCurPlatformABDownRootPath(), true);
        int progress = 0;
        ABUpdateTask task = new ABUpdateTask { OnSkipTask = () => { }, OnProgress = p => progress = p, OnSetLoadingLb = s => { } };
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(task.StartTask());
        for (float t = 0; t < seconds && progress < 100; t += 0.2f)
            Player().Wait(0.2f);
        task.LoadOver();
        return progress;
    }

    [Theory]
    [InlineData("1.0.0", false)]
    [InlineData("0.9.0", true)]
    public void VersionCheckAsksForAnUpdateOnlyBelowTheReleasedVersion(string version, bool update)
    {
        AppConfig config = Singleton<AppConfig>.Instance;
        string shipped = config.versionName;
        bool succ = false, saved = false;
        bool? needUpdate = null;
        Player();
        config.versionName = version;
        try
        {
            ApkForceUpdateMgr.CheckApkForceUpdate((s, err, need) => { succ = s; needUpdate = need; });
            Player().Wait(1f);
            if (needUpdate == true)
            {
                ApkForceUpdateMgr.ProcessDown((err, p) => { }, () => saved = true);
                Player().Wait(2.5f);
            }
        }
        finally
        {
            config.versionName = shipped;
        }
        Assert.True(succ);
        Assert.Equal(update, needUpdate);
        Assert.Equal(update, saved);
        Assert.Equal(update, File.Exists(Path.Combine(ApkForceUpdateMgr.ApkBufFloder, "game.apk")));
    }

    [Fact]
    public void BundleIsDownloadedAndAnAssetLoadedFromIt()
    {
        Assert.Equal(100, RunABUpdate(10f));
        Assert.True(File.Exists(BundlePath));
        TextAsset words = ResourcesMgr.LoadAsset<TextAsset>("ShieldingWord/shield_word.txt");
        Assert.NotNull(words);
        Assert.True(ABManager.IsAssetLoaded("shieldingword/shield_word.txt"));
    }

    [Fact]
    public void BundleWithWrongMd5IsRefused()
    {
        string path = "Res/" + UpdateSite.ResVersion + "/shieldingword.ab";
        byte[] good = UpdateSite.Files[path];
        UpdateSite.Files[path] = new byte[] { 1, 2, 3 };
        try
        {
            Assert.True(RunABUpdate(3f) < 100);
        }
        finally
        {
            ABUpdateMgr.Clear();
            UpdateSite.Files[path] = good;
        }
        Assert.False(File.Exists(BundlePath));
    }
}
