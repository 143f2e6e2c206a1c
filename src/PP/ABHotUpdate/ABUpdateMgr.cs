/*
 * Runs the resource hot update. It compares the local ResUpdateInfo.json with the server's
 * expected MD5, fetches the server manifest when they differ, queues each bundle missing from the
 * local list, and downloads, verifies and saves each one. CheckUpdate is the entry point; it
 * resets all state, then either finishes at once or starts a coroutine. Each saved bundle is
 * counted on the main thread through ABMainThreadEventProxy, and the local manifest is rewritten
 * after each one, so an interrupted update resumes with only the missing bundles. When the
 * downloaded size reaches the total, FinishAll passes the manifest to ABManager.Init, raises
 * onAllFinish and clears state.
 */
#define PP_CLIENT

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PP.ABHotUpdate
{
    public class ABUpdateMgr
    {
        /// <summary>
        /// Registers the empty Update hook with the main-thread proxy the first time the class is
        /// touched.
        /// </summary>
        static ABUpdateMgr()
        {
            ABMainThreadEventProxy.AddUpdateEvent(Update);
        }

        /// <summary>
        /// 所有待下载资源的总大小
        /// </summary>
        public static Action<long> onCheckLocalResFinish;
        /// <summary>
        /// 第一个参数是已经下载的总大小 第二个参数当前资源更新资源总大小
        /// </summary>
        public static Action<long, long> onDownProgress;
        /// <summary>
        /// 所有下载完成
        /// </summary>
        public static Action onAllFinish;
        /// <summary>
        /// Completion is detected when m_downSize equals m_downTotalSize exactly, so the total must
        /// be the sum of the queued bundle sizes.
        /// </summary>
        private static long m_downTotalSize = 0;
        private static long m_downSize = 0;

        private static Coroutine m_checkUpdateCo;
        private static ABUpdateInfo m_abUpdateInfo;
        private static Queue<ABInfo> m_updateInfoQueue = new Queue<ABInfo>();
        private static string m_svrResInfoMD5;
        static string m_resDownUrl;

        /// <summary>
        /// 资源服务器地址
        /// </summary>
        public static string ABHost
        {
            get { return NetConfig.GetBaseUrl(); }
        }

        /// <summary>
        /// 当前apk版本的资源下载地址 其中的apk版本号可换成资源版本号
        /// </summary>
        public static string ResURL
        {
            // The result is the base URL, then "Res/", then the APK version, then a trailing
            // slash.
            get { return ABHost + "Res/" + ApkForceUpdateMgr.APKVersion + "/"; }
        }

        /// <summary>
        /// Runs both at the start of CheckUpdate and at the end of FinishAll. It leaves
        /// m_abUpdateInfo loaded, which DownNMAB relies on later.
        /// </summary>
        public static void Clear()
        {
            ABMainThreadEventProxy.KillCoroutine(m_checkUpdateCo);
            m_checkUpdateCo = null;
            ABMainThreadEventProxy.Clear();
            ABSave.Clear();
            ABDownload.Clear();
            m_updateInfoQueue.Clear();
            m_downSize = 0;
            m_downTotalSize = 0;
        }

        static void Update()
        {
        }

        public static void CheckUpdate(string resUrl, string resinfoMd5)
        {
            Clear();
            m_svrResInfoMD5 = resinfoMd5;
            m_resDownUrl = resUrl;
            var localDir = ABConfig.GetCurPlatformABDownRootPath();
            var abUpdateInfoTargetPath = Path.Combine(localDir, "ResUpdateInfo.json");
            var md5 = FileUtility.GetFileMd5(abUpdateInfoTargetPath);
            // A matching MD5 means the local manifest is current, so no network request is made
            // and FinishAll loads the manifest from disk.
            if (md5 == m_svrResInfoMD5)
            {
              
                FinishAll();
            }
            else
            {
                m_checkUpdateCo = ABMainThreadEventProxy.PlayCoroutine(CheckUpdateCoroutine());
            }

        }

        static IEnumerator CheckUpdateCoroutine()
        {
            // This one-second delay also applies to every restart after a failed manifest check,
            // so retries are spaced at least a second apart.
            yield return new WaitForSeconds(1.0f);

            var localDir = ABConfig.GetCurPlatformABDownRootPath();
            Debug.Log("[ABUpdateMgr]down to path : " + localDir);
            var abUpLoadPath = GetDownUrl("ResUpdateInfo.json");


            //在后台路径中保存 ResUpdateInfoSvr.json 用以触发游戏客户端资源热更的对象（这样只有下载完主配置文件时才会触发后续下载 防止逐个下载资源导致紊乱）
            var abUpdateInfoTargetPath = Path.Combine(localDir, "ResUpdateInfoSvr.json");
            ABDownload.Down(abUpLoadPath, bytes =>
            {
                // The received bytes are checked and written through the main-thread proxy, not
                // directly in the download callback.
                ABMainThreadEventProxy.AddEvent(() =>
                {
                    var md5 = MemoryUtil.GetBytesMD5(bytes);
                    // A mismatch restarts the whole coroutine, so the manifest is fetched again
                    // rather than partly trusted.
                    if (md5 != m_svrResInfoMD5)
                    {
                        Debug.LogFormat("配置文件MD5校验不通过 svr:{0} down:{1}", m_svrResInfoMD5, md5);
                        ABMainThreadEventProxy.PlayCoroutine(CheckUpdateCoroutine());
                    }
                    else
                    {
                        var abUpdateInfoTargetDir = Path.GetDirectoryName(abUpdateInfoTargetPath);
                        if (!Directory.Exists(abUpdateInfoTargetDir))
                        {
                            Directory.CreateDirectory(abUpdateInfoTargetDir);
                        }

                        // The server manifest is saved as ResUpdateInfoSvr.json, leaving the local
                        // ResUpdateInfo.json untouched until bundles are actually saved.
                        File.WriteAllBytes(abUpdateInfoTargetPath, bytes);
                        FinishDownUpdateConfig();
                    }
                });
            });
        }

        private static void FinishDownUpdateConfig()
        {
            var downInfoPath = ABConfig.GetDownUpdateInfoSvrPath();
            var updateInfo = ABCommon.GetABUpdateInfo(downInfoPath);
            // A manifest that cannot be parsed restarts the full check with the same URL and MD5.
            if (updateInfo == null)
            {
                Debug.LogError("[ABUpdateMgr]FinishDownUpdateConfig svrInfo is null");
                CheckUpdate(m_resDownUrl, m_svrResInfoMD5);
                return;
            }

            ComprareSvrLocalUpdateInfo(updateInfo);
        }

        static void ComprareSvrLocalUpdateInfo(ABUpdateInfo svrInfo)
        {
            var path = ABConfig.GetDownUpdateInfoPath();
            m_abUpdateInfo = ABCommon.GetABUpdateInfo(path);
            // bReplaceLocal is false only when there was no local manifest. In that case the
            // rebuilt manifest is saved even when nothing needs downloading.
            bool bReplaceLocal = true;
            if (m_abUpdateInfo == null)
            {
                m_abUpdateInfo = new ABUpdateInfo();
                bReplaceLocal = false;
                Debug.Log("[ABUpdateMgr]ComprareSvrLocalUpdateInfo 本地配置资源为null");
            }

            // The local manifest takes the server's timestamps, even before any bundle is
            // downloaded.
            m_abUpdateInfo.timestamp = svrInfo.timestamp;
            m_abUpdateInfo.lastWriteTime = svrInfo.lastWriteTime;

            m_updateInfoQueue.Clear();
            List<ABInfo> curInfos = new List<ABInfo>();
            for (int i = 0; i < svrInfo.absInfo.Count; i++)
            {
                var info = svrInfo.absInfo[i];
                // An entry is queued only if it is not in the local list and is not SA. NMust
                // entries are queued only when a file already exists at their save path; otherwise
                // they stay in the list for on-demand download through DownNMAB. For example, with
                // local {A} and server {A, B (NMust, no file), C}, the queue is {C} and the list
                // is {A, B}.
                if (!m_abUpdateInfo.absInfo.Contains(info) &&
                    info.assetType != AssetsType.SA)
                {
                    if (info.assetType == AssetsType.NMust)
                    {
                        //检查服务器下载下来的基础包是否存在
                        var savePath = ABConfig.GetDownSavePath(info);
                        if (File.Exists(savePath))
                        {
                            m_updateInfoQueue.Enqueue(info);
                        }
                        else
                        {
                            curInfos.Add(info);
                        }
                    }
                    else
                    {
                        m_updateInfoQueue.Enqueue(info);
                    }

                }
                else
                {
                    curInfos.Add(info);
                }
            }

            // The local list now holds only entries that need no download. Each queued entry is
            // appended in DownFinish once its file is saved.
            m_abUpdateInfo.absInfo = curInfos;
            m_downTotalSize = 0;
            // For example, queued sizes of 100 and 250 give a total of 350.
            foreach (var updateInfo in m_updateInfoQueue)
            {
                m_downTotalSize += updateInfo.size;
            }

            if (onCheckLocalResFinish != null)
                onCheckLocalResFinish(m_downTotalSize);
            Debug.LogFormat("总共需要更新AssetBundle数量 : {0}",m_updateInfoQueue.Count);
            if (m_updateInfoQueue.Count == 0)
            {
                if (!bReplaceLocal)
                {
                    SaveABUpdateInfo(m_abUpdateInfo);
                }

                FinishAll();
            }
            else
            {
                ProcessDown();
            }
        }

        static void ProcessDown()
        {
            // All queued downloads are started at once. The queue is drained here, not as each
            // download completes.
            while (m_updateInfoQueue.Count > 0)
            {
                var info = m_updateInfoQueue.Dequeue();
                if (info.assetType == AssetsType.SA)
                    continue;
                string path = GetDownUrl(info.relativePath);
                ABDownload.Down(path, bytes => DownFinish(info, bytes));
            }
        }

        static void DownFinish(ABInfo info, byte[] bytes)
        {

            // Only bytes whose MD5 matches the manifest are handed to ABSave.
            if (info.md5 == MemoryUtil.GetBytesMD5(bytes))
            {
                string downSavePath = ABConfig.GetDownSavePath(info);
                ABSave.Save(downSavePath, bytes, () =>
                {
                    ABMainThreadEventProxy.AddEvent(() =>
                    {
                        if (info != null)
                        {
                            // On the main thread, the size is added, the entry is appended, the
                            // manifest is saved and progress is reported. With sizes 100 and 250,
                            // the reports are (100, 350) and then (350, 350), and the second one
                            // triggers FinishAll.
                            m_downSize += info.size;
                            m_abUpdateInfo.absInfo.Add(info);
                            SaveABUpdateInfo(m_abUpdateInfo);
                            if (onDownProgress != null)
                            {
                                onDownProgress(m_downSize, m_downTotalSize);
                            }

                            if (m_downSize == m_downTotalSize)
                            {
                                FinishAll();
                            }
                        }
                    });
                });
            }
            else
            {
                // A failed check puts the bundle back and restarts ProcessDown. m_downSize is
                // unchanged, so the bundle's size is counted only once when it finally succeeds.
                m_updateInfoQueue.Enqueue(info);
                ProcessDown();
                Debug.LogFormat("DownFinish md5 verify failed!!!{0}", info.relativePath);
            }
        }

        /// <summary>
        /// Downloads one bundle on demand, using the manifest loaded by the last check. An unknown
        /// path leaves abInfo null, and the resulting exception is caught and logged. A failed MD5
        /// check retries the download recursively, and onComplete runs on the main thread after the
        /// save.
        /// </summary>
        public static void DownNMAB(string relativePath, System.Action onComplete)
        {
            try
            {
                ABInfo abInfo = m_abUpdateInfo.absInfo.Find(info=>info.relativePath == relativePath);
                var path = GetDownUrl(abInfo.relativePath);
                ABDownload.Down(path, bytes =>
                {
                    string savePath = ABConfig.GetDownSavePath(abInfo);
                    if (abInfo.md5 == MemoryUtil.GetBytesMD5(bytes))
                    {
                        ABSave.Save(savePath, bytes, () =>
                        {
                            ABMainThreadEventProxy.AddEvent(() =>
                            {
                                if (onComplete != null)
                                {
                                    onComplete();
                                }
                            });
                        });
                    }
                    else
                    {
                        DownNMAB(relativePath, onComplete);
                        Debug.LogErrorFormat("DownNMAB md5 verify failed!!!{0}", relativePath);
                    }
                });
            }
            catch (System.Exception err)
            {
                Debug.LogErrorFormat("[ABUpdateMgr]DownNMAB path : {0}, err : {1}",relativePath,err);
            }
            
        }

        /// <summary>
        /// Writes pretty-printed JSON to ResUpdateInfo.json, the same file whose MD5 CheckUpdate
        /// compares against the server's.
        /// </summary>
        private static void SaveABUpdateInfo(ABUpdateInfo info)
        {
            var localDir = ABConfig.GetCurPlatformABDownRootPath();
            var path = Path.Combine(localDir, "ResUpdateInfo.json");
            var data = JsonUtility.ToJson(info,true);
            var dir = Path.GetDirectoryName(path);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(path,data);
        }

        private static void FinishAll()
        {
            Debug.Log("all update ab finished !!!");
            // On the fast path no manifest was built in memory, so the saved local one is read
            // from disk.
            if (m_abUpdateInfo == null)
            {
                var downInfoPath = ABConfig.GetDownUpdateInfoPath();
                m_abUpdateInfo = ABCommon.GetABUpdateInfo(downInfoPath);
            }
            ABManager.Init(m_abUpdateInfo);
            if (onAllFinish != null)
            {
                onAllFinish();
            }
            Clear();
        }

        /// <summary>
        /// Plain concatenation inserts no separator, so the resource URL passed to CheckUpdate is
        /// used exactly as given.
        /// </summary>
        static string GetDownUrl(string relativePath)
        {
            return m_resDownUrl + relativePath;
        }
    }
}
