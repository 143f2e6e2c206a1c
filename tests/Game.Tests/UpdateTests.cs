/*
 * Tests the APK force-update check, the update prompt and asset-bundle downloads by booting a
 * GamePlayer, advancing it with Wait, and asserting on callbacks, downloaded files and installer
 * calls. Tests that boot their own player stop it in a finally block, so a failed assert still
 * stops it.
 */
using System.IO;
using com.pelsalia.apkinstall;
using PP.ABHotUpdate;
using UnityEngine;
using Xunit;

public class UpdateTests
{
    static GamePlayer Boot()
    {
        GamePlayer player = new GamePlayer();
        player.Boot();
        player.Wait(1f);
        return player;
    }

    static void CheckVersion(string version, bool update)
    {
        GamePlayer player = Boot();
        try
        {
            bool succ = false, saved = false;
            bool? needUpdate = null;
            // The callers pass 0.9.0 expecting an update and 1.0.0 expecting none.
            Singleton<AppConfig>.Instance.versionName = version;
            ApkForceUpdateMgr.CheckApkForceUpdate((s, err, need) => { succ = s; needUpdate = need; });
            player.Wait(1f);
            // The download runs only when the check asked for one, so without an update saved
            // stays false and no game.apk should appear.
            if (needUpdate == true)
            {
                ApkForceUpdateMgr.ProcessDown((err, p) => { }, () => saved = true);
                player.Wait(2.5f);
            }
            Assert.True(succ);
            Assert.Equal(update, needUpdate);
            Assert.Equal(update, saved);
            Assert.Equal(update, File.Exists(Path.Combine(ApkForceUpdateMgr.ApkBufFloder, "game.apk")));
        }
        finally
        {
            player.Stop();
        }
    }

    // ABUpdateTask as LoadingScene runs it; gives the progress it reached.
    static int RunABUpdate(GamePlayer player, float seconds)
    {
        int progress = 0;
        ABUpdateTask task = new ABUpdateTask { OnSkipTask = () => { }, OnProgress = p => progress = p, OnSetLoadingLb = s => { } };
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(task.StartTask());
        // Polls in 0.2 second steps until progress reaches 100 or the time runs out, so 10 seconds
        // allow at most 50 waits.
        for (float t = 0; t < seconds && progress < 100; t += 0.2f)
            player.Wait(0.2f);
        // LoadOver runs whether or not the task finished, and the last reported progress is
        // returned.
        task.LoadOver();
        return progress;
    }

    static string BundlePath
    {
        get { return Path.Combine(ABConfig.GetCurPlatformABDownRootPath(), "shieldingword.ab"); }
    }

    [Fact]
    public void VersionCheckWithoutUpdate()
    {
        FreshGame.Run(() => CheckVersion("1.0.0", false));
    }

    [Fact]
    public void VersionCheckWithUpdateDownloadsThePackage()
    {
        FreshGame.Run(() => CheckVersion("0.9.0", true));
    }

    [Fact]
    public void RequiredUpdateIsDownloadedAndHandedToTheInstaller()
    {
        FreshGame.Play(player =>
        {
            // Turns on the gate and has the update site announce 1.0.1, after which the game must
            // show the new-version prompt.
            AppConfig.Instance.enableGate = true;
            UpdateSite.Version = "1.0.1";
            Assert.Contains("title_lb: \"发现新版本\"", Steps.WaitFor(player, "title_lb"));
            player.Tap("ok_btn");
            // The text WaitFor returns must also hold the downloading label, checked on the next
            // line.
            string shown = Steps.WaitFor(player, "content_lb: \"新版本已下载完成");
            Assert.Contains("loading_label: \"正在下载新版本...\"", shown);
            player.Tap("ok_btn");
            string apk = Path.Combine(ApkForceUpdateMgr.ApkBufFloder, "game.apk");
            Assert.True(File.Exists(apk));
            // Once as the download ends, once more from the prompt's OK.
            Assert.Equal(new[] { apk, apk }, ApkInstall.Installs);
        });
    }

    [Fact]
    public void BundleIsDownloadedAndAnAssetLoadedFromIt()
    {
        FreshGame.Run(() =>
        {
            GamePlayer player = Boot();
            try
            {
                Assert.Equal(100, RunABUpdate(player, 10f));
                Assert.True(File.Exists(BundlePath));
                Assert.NotNull(ResourcesMgr.LoadAsset<TextAsset>("ShieldingWord/shield_word.txt"));
                // The asset was requested by a mixed-case path but is tracked under its lower-case
                // bundle path.
                Assert.True(ABManager.IsAssetLoaded("shieldingword/shield_word.txt"));
            }
            finally
            {
                player.Stop();
            }
        });
    }

    [Fact]
    public void BundleWithWrongMd5IsRefused()
    {
        FreshGame.Run(() =>
        {
            GamePlayer player = Boot();
            try
            {
                // Serves three bytes in place of the listed bundle, so the download cannot match
                // its expected MD5.
                UpdateSite.Files["Res/" + UpdateSite.ResVersion + "/shieldingword.ab"] = new byte[] { 1, 2, 3 };
                Assert.True(RunABUpdate(player, 3f) < 100);
                Assert.False(File.Exists(BundlePath));
            }
            finally
            {
                ABUpdateMgr.Clear();
                player.Stop();
            }
        });
    }
}
