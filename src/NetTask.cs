using System;
using System.Collections;
using System.Text;
using UnityEngine;

public class NetTask : ILoadingTask
{
    public Action OnSkipTask { get; set; }
    public Action<int> OnProgress { get; set; }
    public Action<string> OnSetLoadingLb { get; set; }

    ~NetTask()
    {
    }

    public IEnumerator StartTask()
    {
        OnSetLoadingLb(LanguageModel.GetLabel(126));
        OnProgress(90);
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestGateSvr(() =>
        {
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestPublicNote(() =>
            {
                OnProgress(100);
            }));
        }));
        yield break;
    }

    private IEnumerator RequestGateSvr(Action onComplete)
    {
        string url = NetConfig.GetGateUrl();
        Debug.LogFormat("[NetTask]RequestGateSvr 请求网关:{0} version : {1}", url, Singleton<AppConfig>.Instance.versionName);
        byte[] version = Encoding.UTF8.GetBytes(Singleton<AppConfig>.Instance.versionName);
        WWW www = new WWW(url, version);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("[NetTask]RequestGateSvr 请求网关失败:" + www.error);
            string log = LanguageModel.GetLabel(457);
            MessageBoxHelper.HandleLogDelay(log, null, () =>
            {
                GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestGateSvr(onComplete));
            });
            www.Dispose();
        }
        else
        {
            string data = www.text;
            www.Dispose();
            JsonObject json = new JsonObject(data);
            if (json.HasField("ErrorMsg"))
            {
                yield return new WaitForSeconds(3f);
                string errMsg = json["ErrorMsg"].str;
                Debug.LogError("[NetTask]RequestGateSvr 请求网关失败:" + errMsg);
                MessageBoxHelper.HandleLogDelay(errMsg, null, () =>
                {
                    GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestGateSvr(onComplete));
                });
                yield break;
            }
            else
            {
                string address = json["IpAdress"].str;
                int port = json["Port"].i;
                GlobalMonoSingleton<NetManager>.Instance.Connect(address, port);
                if(onComplete != null)
                onComplete();
            }
        }
    }

    private IEnumerator RequestPublicNote(Action onComplete)
    {
        WWW www = new WWW(MessageConfig.GetNoticeUrl());
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogErrorFormat("[NetTask]RequestPublicNote 请求公告网关:{0}失败:{1}", MessageConfig.GetNoticeUrl(), www.error);
            www.Dispose();
            string log = LanguageModel.GetLabel(457);
            MessageBoxHelper.HandleLogDelay(log, null, () =>
            {
                GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(RequestPublicNote(onComplete));
            });
            yield break;
        }
        JsonObject json = new JsonObject(www.text);
#if UNITY_ANDROID || UNITY_ANDROID_IOS
        Singleton<ClientDataMgr>.Instance.SetAdviceUrl(json["CustomServiceUrl"].str);
#endif
        if (json["IsMaintain"].b)
        {
            string defaultMessage = LanguageModel.GetLabel(169);
            if(json.HasField("Data"))
                defaultMessage = json["Data"].str;
            MessageBoxHelper.HandleLogDelay(defaultMessage, null, () =>
            {
                Application.Quit();
#if UNITY_EDITOR
                UnityEditor.EditorApplication.isPlaying = false;
#endif
            });
        }
        else
        {
            Singleton<ClientDataMgr>.Instance.SetContactQQ(json["ContactQQ"].str);
            if(json.HasField("Data"))
            Singleton<ClientDataMgr>.Instance.SetNoticeMessage(json["Data"].str);
        }

        onComplete();
        www.Dispose();
    }
}
