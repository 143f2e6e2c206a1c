/*
 * Drives the asset-bundle update step of a loading sequence. StartTask points three ABUpdateMgr
 * callbacks at this instance, starts a coroutine that resolves the resource URL and MD5 and passes
 * them to ABUpdateMgr.CheckUpdate, starts a timeout wait, and returns at once. Download progress
 * reaches the UI through OnProgress and OnSetLoadingLb, and each progress callback restarts the
 * timeout. Finish or LoadOver stop the timeout, and a local check that reports a zero total size
 * calls OnSkipTask.
 */
using System;
using System.Collections;
using PP.ABHotUpdate;
using UnityEngine;

public class ABUpdateTask : ILoadingTask
{
    /// <summary>
    /// Seconds without a progress callback before the timeout message box opens.
    /// </summary>
    public const float TimeOut = 30;
    /// <summary>
    /// Handle of the current WaitTimeOut coroutine; it is killed before being replaced, so only one
    /// timeout wait is tracked at a time.
    /// </summary>
    private Coroutine m_co;

    public Action OnSkipTask { get; set; }

    public Action<int> OnProgress { get; set; }

    public Action<string> OnSetLoadingLb { get; set; }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(344));

        // The manager's callbacks are static fields, so they are assigned before CheckUpdate can
        // run.
        ABUpdateMgr.onCheckLocalResFinish = CheckLocalResFinish;
        ABUpdateMgr.onDownProgress = DwonProgress;
        ABUpdateMgr.onAllFinish = Finish;

        GlobalCoroutine.Instance.PlayCoroutine(RequestResInfoMd5(
        (resURL, md5) =>
        {
            ABUpdateMgr.CheckUpdate(resURL, md5);
        }));

        GlobalCoroutine.Instance.KillCoroutine(m_co);
        m_co = GlobalCoroutine.Instance.PlayCoroutine(WaitTimeOut());
        yield break;
    }

    /// <summary>
    /// Fetches the bundle info JSON, maps the APK version to a resource version, then fetches the
    /// MD5 JSON for that version. If either request fails, onCompelte still runs with the URL
    /// gathered so far and an empty MD5. If parsing the MD5 JSON throws, an error box that quits
    /// the application is shown and onCompelte is not called.
    /// </summary>
    private IEnumerator RequestResInfoMd5(Action<string, string> onCompelte)
    {
        string resUrl = ABUpdateMgr.ResURL;
        var url = ABUpdateMgr.ABHost + ResConfig.AssetBundleInfoPath;
        var www = new WWW(url);
        yield return www;

        JsonObject json = null;
        string md5 = string.Empty;
        string resVersion = ApkForceUpdateMgr.APKVersion;
        
        if (string.IsNullOrEmpty(www.error))
        {
            var resJson = new JsonObject(www.text);
            resVersion = resJson.GetString(ApkForceUpdateMgr.APKVersion, null);
            // The APK version text inside the default URL is swapped for the mapped resource
            // version; with no mapping the default URL is kept.
            resUrl = resVersion == null ? ABUpdateMgr.ResURL : resUrl.Replace(ApkForceUpdateMgr.APKVersion, resVersion);
            Log.Info("AB update url : " + resUrl);

            url = ABUpdateMgr.ABHost + ResConfig.AssetBundleMD5Path.Replace("[ResVersion]", resVersion);
            www = new WWW(url);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                try
                {
                    json = new JsonObject(www.text);
                    md5 = json != null ? json.GetString(resVersion) : string.Empty;
                }
                catch (System.Exception e)
                {
                    MessageBoxHelper.HandleLog("", "resource verify error" + e, true, () => ApplicationUtil.Instance.Quit());
                    yield break;
                }
            }
            else
            {
                onCompelte(resUrl, md5);
                yield break;
            }
        }
        else
        {
            onCompelte(resUrl, md5);
            yield break;
        }
        onCompelte(resUrl, md5);

        yield break;
    }

    public void LoadOver()
    {
        GlobalCoroutine.Instance.KillCoroutine(m_co);
    }
    private void CheckLocalResFinish(long totalSize)
    {
        if (totalSize == 0)
            OnSkipTask();
    }

    private void DwonProgress(long proSize, long totalSize)
    {
        if (totalSize == 0)
            return;
        // Multiplied in long before the cast, e.g. 512 of 2048 bytes gives 25; a zero total
        // returned early above, so there is no division by zero.
        int progress = (int) (100*proSize/totalSize);
        OnProgress(progress);

        SetLoadingLb(proSize, totalSize);
        // Any progress counts as activity, so the timeout wait starts over.
        GlobalCoroutine.Instance.KillCoroutine(m_co);
        m_co = GlobalCoroutine.Instance.PlayCoroutine(WaitTimeOut());
    }

    private void DownFinish()
    {
        OnProgress(0);
        OnSetLoadingLb(LanguageModel.GetLabel(345));
    }

    private void Finish()
    {
        OnProgress(100);

        GlobalCoroutine.Instance.KillCoroutine(m_co);
    }

    private void SetLoadingLb(long proSize, long totalSize)
    {
        // Whole megabytes of the total choose the unit: a 15 MB total shows megabytes with an M
        // suffix, while a 5 MB total shows 5120 with KB.
        int percen = (int) (totalSize/1024/1024);
        string str1 = string.Empty;
        string str2 = string.Empty;
        if (percen >= 10)
        {
            str1 = (proSize/1024/1024).ToString();
            str2 = (totalSize/1024/1024).ToString() + "M";
        }
        else
        {
            str1 = (proSize/1024).ToString();
            str2 = (totalSize/1024).ToString() + "KB";
        }

        var lab = LanguageModel.GetLabel(343, str1, str2);
        OnSetLoadingLb(lab);
    }

    private IEnumerator WaitTimeOut()
    {
        // Closes any open message box first. After TimeOut seconds it shows label 457 with an OK
        // button; killing this coroutine before then prevents the box.
        WindowManager.Instance.CloseWindow(WindowDef.MessageBoxUI);
        yield return new WaitForSeconds(TimeOut);

        MessageBoxParam param = new MessageBoxParam()
        {
            content = LanguageModel.GetLabel(457),
            type = MessageBoxType.MB_Ok
        };
        WindowManager.Instance.OpenWindow(WindowDef.MessageBoxUI, param);
    }
}
