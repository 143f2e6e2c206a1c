/*
 * Asks the server whether the installed APK must be replaced, then downloads, verifies and
 * installs the new one. CheckApkForceUpdate posts the version and channel. On a positive reply it
 * stores the download URL, the expected MD5, the store flag and the local save path in static
 * fields. ProcessDown and GoInstallAPK read those fields, so they are only meaningful after a
 * successful check. A reply that carries a gate address changes the base URL and repeats the check
 * a limited number of times. The download coroutine skips fetching when the cached file already
 * matches the expected MD5, and it always ends by opening the installer.
 */
#define PP_CLIENT

using System;
using System.IO;
using System.Collections;
using UnityEngine;

public class ApkForceUpdateMgr
{

    /// <summary>
    /// 检查apk强制更新 入口
    /// </summary>
    /// <param name="onNeedForceUpdate">bool 请求是否成功  string 错误信息  bool? 是否需要更新</param>
    public static void CheckApkForceUpdate(Action<bool, string,bool?> onNeedForceUpdate)
    {
        CheckApk(onNeedForceUpdate);
    }

    /// <summary>
    /// bRecusive is the number of repeat checks left after gate redirects. Starting from 5, the
    /// requests run with 5, 4, 3, 2, 1 and 0, so a sixth redirect reply ends the chain with a
    /// failure report.
    /// </summary>
    private static void CheckApk(Action<bool, string,bool?> onNeedForceUpdate,int bRecusive = 5)
    {
        JsonObject jsonObject = new JsonObject(TinyJSON.JsonNode.Type.TABLE);
        jsonObject.AddField("Version", Singleton<AppConfig>.Instance.versionName);
        jsonObject.AddField("Channel", (int) Singleton<AppConfig>.Instance.channel);
        string post_data = jsonObject.ToString();
        Debug.LogFormat("[ApkForceUpdateMgr]CheckApkForceUpdate post data {0}", post_data);
        HttpRequest httpRequest = new HttpRequest();
        // The callback's third argument is null whenever the request or the server reported an
        // error, meaning the update need is unknown, not false.
        httpRequest.Request(RequestURL, post_data, (data, err) =>
        {
            if (!string.IsNullOrEmpty(err))
            {
                if (onNeedForceUpdate != null)
                {
                    onNeedForceUpdate(false, err,null);
                }

                return;
            }
            else
            {
                Debug.Log("[ApkForceUpdateMgr]CheckApkForceUpdate recv data : " + data);
                // JsonUtility leaves any key missing from the reply at its default, so an absent
                // bNeedUpdate reads as false and absent strings as null.
                var forceUpdateObj = JsonUtility.FromJson<ApkForceUpdate>(data);
                if (!string.IsNullOrEmpty(forceUpdateObj.ErrorMsg))
                {
                    if (onNeedForceUpdate != null)
                    {
                        onNeedForceUpdate(false, forceUpdateObj.ErrorMsg,null);
                    }

                    return;
                }
                
                // A gate address is handled before bNeedUpdate, and the base URL is switched
                // first, so the repeated request built through RequestURL goes to the new gate.
                if (!string.IsNullOrEmpty(forceUpdateObj.GateIpAdress))
                {
                    NetConfig.SetCustomUrl(forceUpdateObj.GateIpAdress);
                    Debug.Log("[ApkForceUpdateMgr]CheckApkForceUpdate 客户端版本大于线上版本 不需要更新 重新设置网关url:"+forceUpdateObj.GateIpAdress);
                    if (bRecusive > 0)
                    {
                        // The pre-decrement passes the reduced count into the nested call, so the
                        // retry budget is shared across the whole chain.
                        CheckApk(onNeedForceUpdate,--bRecusive);
                    }
                    else
                    {
                        if (onNeedForceUpdate != null)
                        {
                            onNeedForceUpdate(false, "客户端版本比测试服的还大", false);
                        }
                    }
                    return;
                }

                bool bNeedUpdate = forceUpdateObj.bNeedUpdate;
                if (bNeedUpdate)
                {
                    // These statics are the only handoff to ProcessDown and GoInstallAPK. The file
                    // name is the last segment of the URL; for example ".../game.apk" becomes
                    // ApkBufFloder/game.apk.
                    m_url = forceUpdateObj.UpdateUrl;
                    m_apkMD5 = forceUpdateObj.ApkMd5;
                    m_bLink2Store = forceUpdateObj.bLink2Store;
                    m_apkName = Path.GetFileName(m_url);
                    m_apkPath = Path.Combine(ApkBufFloder, m_apkName);
                }
                else
                {
                    // When no update is needed, the whole cache folder is deleted so old
                    // downloaded APKs do not linger.
                    ClearBufAPK();
                }

                if (onNeedForceUpdate != null)
                {
                    onNeedForceUpdate(true, null,bNeedUpdate);
                }
            }
        });
    }


    /// <summary>
    /// 当前apk版本号
    /// </summary>
    public static string APKVersion
    {
        get { return Singleton<AppConfig>.Instance.versionName; }
    }

    public static string RequestURL
    {
        get
        {
            var ret = NetConfig.GetBaseUrl();
            // Plain concatenation inserts no separator, so the base URL is used exactly as
            // NetConfig returns it.
            ret += "Version/GetVersionInfo";
            return ret;
        }
    }

    public static void ProcessDown(Action<string,float> onProgress,Action onComplete)
    {
        // In store mode, the channel's app market is tried first, and the update URL is opened in
        // the browser only if that fails. onProgress and onComplete are never called in this
        // branch.
        if (m_bLink2Store)
        {
            //从应用市场下载更新
            bool isGoMarket = GoToMarket.ToMarket(Singleton<AppConfig>.Instance.channel);
            if (!isGoMarket)
            {
                Application.OpenURL(m_url);
            }
        }
        else
        {
            // The coroutine runs on a global MonoBehaviour singleton because this static class has
            // no component of its own to host it.
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(ProcessDownIE(onProgress, onComplete));
        }

    }

    static IEnumerator ProcessDownIE(Action<string,float>OnProgress,Action onComplete)
    {
        
        // The statics are read into locals when the coroutine starts.
        var url = m_url;
        var savePath = m_apkPath;
        if (string.IsNullOrEmpty(url))
        {
            Debug.LogError("[ApkForceUpdateMgr]ProcessDownIE url is null");
            yield break;
        }

        // If the cached file's MD5 already equals the expected one, the download is skipped and
        // the flow goes straight to completion and install.
        var localMd5 = FileUtility.GetFileMd5(savePath);

        if (m_apkMD5 != localMd5)
        {

            // Progress is polled once per second, so OnProgress fires at most once a second while
            // downloading.
            var apkWWW = new WWW(url);
            while (!apkWWW.isDone)
            {
                if (OnProgress != null)
                {
                    OnProgress(null, apkWWW.progress);
                }

                yield return new WaitForSeconds(1.0f);
            }

            // A non-null first argument to OnProgress signals failure. In that case onComplete and
            // the install are not reached.
            if (!string.IsNullOrEmpty(apkWWW.error))
            {
                if (OnProgress != null)
                {
                    OnProgress(apkWWW.error, apkWWW.progress);
                }

                yield break;
            }

            // The bytes are checked before anything is written, so a corrupt download never
            // replaces the cached file.
            var svrmd5 = MemoryUtil.GetBytesMD5(apkWWW.bytes);
            if (svrmd5 != m_apkMD5)
            {
                if (OnProgress != null)
                {
                    OnProgress("下载出错", apkWWW.progress);
                }

                Debug.LogErrorFormat("[ApkForceUpdateMgr]ProcessDownIE down apk md5 verify failed!!!down:{0} svr:{1}",
                    svrmd5, m_apkMD5);
                yield break;
            }


            var localabupdateinfodir = Path.GetDirectoryName(savePath);
            if (!Directory.Exists(localabupdateinfodir))
            {
                Directory.CreateDirectory(localabupdateinfodir);
            }
            File.WriteAllBytes(savePath, apkWWW.bytes);
        }

        // Both the cache-hit path and the fresh-download path end with progress 1, onComplete and
        // then the installer.
        if (OnProgress != null)
        {
            OnProgress(null, 1f);
        }

        if (onComplete != null)
        {
            onComplete();
        }

        //自动跳转安装界面
        GoInstallAPK();

    }

    /// <summary>
    /// 前往安装APK
    /// </summary>
    public static void GoInstallAPK()
    {
        APKInstallHelper.InstallAPK(m_apkPath);
    }

    /// <summary>
    /// ClearBufAPK deletes this folder recursively, so it should hold only downloaded APKs.
    /// </summary>
    public static string ApkBufFloder = Path.Combine(Application.persistentDataPath, "ApkForceUpdate");
    private static Action<float> m_onProgress;
    private static Action<string> m_onComplete;
    private static string m_url;
    private static string m_apkMD5;
    private static bool m_bLink2Store;
    private static string m_apkName;
    private static string m_apkPath;

    static void ClearBufAPK()
    {
        if (Directory.Exists(ApkBufFloder))
        {
            Directory.Delete(ApkBufFloder, true);
        }
    }


}
