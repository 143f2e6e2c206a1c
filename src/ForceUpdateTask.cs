/*
 * Runs the forced APK update step of a loading sequence. StartTask shows a label and asks
 * ApkForceUpdateMgr whether an update is required. If none is needed, OnSkipTask is called;
 * otherwise a prompt leads into the download. A failed check or a failed download retries itself
 * after a delayed error message, and once the download completes the install prompt is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PP;
using UnityEngine;
using UnityEngine.UI;

public class ForceUpdateTask : ILoadingTask
{
    public ForceUpdateTask()
    {
    }

    public Action OnSkipTask { get; set; }

    public Action<int> OnProgress { get; set; }

    public Action<string> OnSetLoadingLb { get; set; }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(403));

        CheckUpdate();
        yield break;
    }


    private void CheckUpdate()
    {
        ApkForceUpdateMgr.CheckApkForceUpdate(
            (succ, err, needUpdate) =>
            {
                bool isNeedUpdateTrue = true;
                if (succ)
                {
                    // Only a definite true leads to the download prompt; false or a missing value
                    // skips the task.
                    if (needUpdate.GetValueOrDefault() == isNeedUpdateTrue && needUpdate.HasValue)
                    {
                        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(401), LanguageModel.GetLabel(402), false,
                            () => { ProceeDown(); });
                    }
                    else
                    {
                        OnSkipTask();
                    }
                }
                else
                {
                    MessageBoxHelper.HandleErrDelay(err, null, () => { CheckUpdate(); }, 3f);
                }
            });
    }

    private void ProceeDown()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(400));
        ApkForceUpdateMgr.ProcessDown(
            (err, progress) =>
            {
                if (string.IsNullOrEmpty(err))
                {
                    // Progress is scaled to 0–99, e.g. 0.5 gives 49.
                    OnProgress((int)(progress * 99));
                }
                else
                {
                    MessageBoxHelper.HandleErrDelay(err, null, () => { ProceeDown(); }, 3f);
                }
            },
            () => { OpenGoInstall(); }
        );
    }

    private void OpenGoInstall()
    {
        MessageBoxHelper.HandleLogDelay(LanguageModel.GetLabel(450), false, () =>
        {
            ApkForceUpdateMgr.GoInstallAPK();
            // Reopens the same prompt after each install attempt, so it appears again if the app
            // is still running.
            OpenGoInstall();
        }, null, 3f);
    }
}
