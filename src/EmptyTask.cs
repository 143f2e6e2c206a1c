/*
 * A loading task that shows label 126, connects the network manager when NetConfig supplies a host
 * and port, and reports 100 progress either way.
 */
using System;
using System.Collections;
using UnityEngine;

public class EmptyTask : ILoadingTask
{
    public Action OnSkipTask { get; set; }
    public Action<int> OnProgress { get; set; }
    public Action<string> OnSetLoadingLb { get; set; }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(126));
        string ip = null;
        int port = 0;
        if (NetConfig.GetHost(ref ip, ref port))
            GlobalMonoSingleton<NetManager>.Instance.Connect(ip, port);
        OnProgress(100);
        yield break;
    }
}
