/*
 * IEnumerator-driven task that reports skipping, integer progress and label text through settable
 * callbacks.
 */
using System;
using System.Collections;

public interface ILoadingTask
{
    System.Action OnSkipTask { get; set; }
    System.Action<int> OnProgress { get; set; }
    System.Action<string> OnSetLoadingLb { get; set; }

    IEnumerator StartTask();
}
