/*
 * A loading task that shows label 126 and starts NubiaMP4Copy; its coroutine ends at once, so
 * progress arrives only through the copy callback.
 */
using System;
using System.Collections;
using UnityEngine;

public class NBYMP4CopyTask : ILoadingTask
{
    public Action OnSkipTask { get; set; }
    public Action<int> OnProgress { get; set; }
    public Action<string> OnSetLoadingLb { get; set; }

    ~NBYMP4CopyTask()
    {
    }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(126));
        NubiaMP4Copy.StartCopy((cur, max) =>
        {
            if (cur != max)
            {
                // Multiplying before dividing keeps integer precision: cur 3 of max 8 gives 300 /
                // 8 = 37.
                OnProgress(cur * 100 / max);
            }
            else
            {
                OnProgress(100);
            }
        });
        
        yield break;
    }
}
