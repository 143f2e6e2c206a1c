/*
 * Queues download requests and feeds them through a small pool of download slots, driven once per
 * frame by the update hook registered in the static constructor. Down only enqueues; each frame
 * AutoDown takes at most one request, gives it a free slot or a new one while the pool is below
 * MaxThreadDown, and starts the IHttpDownload. The transport's progress and completion callbacks
 * are posted through ABMainThreadEventProxy.AddEvent, so SetProgress and FinishDown run inside the
 * proxy's Update. SetProgress refreshes the slot's timestamp, CheckDirtyObj requeues requests
 * whose slot has gone quiet too long, and FinishDown hands the bytes to the caller and frees the
 * slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// 资源下载管理器
    /// </summary>
    public class ABDownload
    {
        /// <summary>
        /// With the value 1, only one request runs at a time; GetFreeHttpDown creates a new slot
        /// only while the pool count is below this.
        /// </summary>
        private const int MaxThreadDown = 1;        //服务器连接数上限
        /// <summary>
        /// Milliseconds without a progress callback, measured from the start or the last progress,
        /// after which CheckDirtyObj requeues a busy slot's request.
        /// </summary>
        private const int DownTimeOut = 20000;      //文件下载超时
        /// <summary>
        /// Slots are created lazily by GetFreeHttpDown and reused afterwards; Clear closes and
        /// drops them all.
        /// </summary>
        private static List<HttpDownLoadInfo> m_httpPool = new List<HttpDownLoadInfo>();
        /// <summary>
        /// Pending requests in first-in, first-out order; a timed-out request rejoins at the tail,
        /// behind requests added after it.
        /// </summary>
        private static Queue<DownloadInfo> m_downUrlQueue = new Queue<DownloadInfo>();

        static ABDownload()
        {
            // Runs on first use of the type. Touching the proxy also runs its static constructor,
            // which creates the GameObject whose Update then calls this class's Update every
            // frame.
            ABMainThreadEventProxy.AddUpdateEvent(Update);       //加载mono的update
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="url">资源URL</param>
        public static void Down(string url, Action<byte[]> onComplete,Action<long,long> onProgress = null)
        {
            DownloadInfo info = new DownloadInfo();
            info.url = url;
            info.onComplete = onComplete;
            info.onProgress = onProgress;
            // Nothing starts here; the request waits until a later frame's AutoDown finds a slot
            // for it.
            m_downUrlQueue.Enqueue(info);
        }

        /// <summary>
        /// 清空队列任务
        /// </summary>
        public static void Clear()
        {
            for (int i = 0; i < m_httpPool.Count; i++)
            {
                var httpInfo = m_httpPool[i];
                // Each slot's request is cancelled before the pool and queue are emptied, so the
                // next Down starts from an empty pool.
                httpInfo.http.Close();
            }
			m_httpPool.Clear();
			m_downUrlQueue.Clear();
        }

        //=========================================================================
        //------------Download Queue
        //=========================================================================
        class DownloadInfo
        {
            public string url;
            public Action<byte[]> onComplete;
            public Action<long, long> onProgress;

            public DownloadInfo()
            {
                // Each timeout in CheckDirtyObj decrements this count.
                retryCount = 5;
            }

            public int retryCount;  //download失败重试次数
        }
        class HttpDownLoadInfo
        {
            public IHttpDownload http;
            public bool bFree;
            public DownloadInfo downInfo;
            /// <summary>
            /// Set when the slot starts and on every progress callback; CheckDirtyObj measures the
            /// timeout from it.
            /// </summary>
            public DateTime lastProgTime;   //download时间戳 超时重制任务

            public HttpDownLoadInfo()
            {
                Reset();
            }

            /// <summary>
            /// 正式开始下载重置task
            /// </summary>
            public void Reset()
            {
                // A fresh WebDownload is needed because WebDownload.Close nulls its WebClient, and
                // a closed instance refuses further downloads.
                http = new WebDownload();
                bFree = true;
            }
        }


        private static void Update()
        {
            AutoDown();

            CheckDirtyObj();
        }

        /// <summary>
        /// 清理超时的任务
        /// </summary>
        private static void CheckDirtyObj()
        {
            // The scan runs only every 20th frame, so a timeout is noticed up to 20 frames after
            // DownTimeOut has passed.
            if (Time.frameCount % 20 == 0)
            {
                DateTime nowTime = DateTime.Now;
                for (int i = 0; i < m_httpPool.Count; i++)
                {
                    var httpInfo = m_httpPool[i];
                    if (httpInfo.bFree)
                        continue;

                    //检查程序回调的超时 这个必须知道request回调总会收到
                    TimeSpan ts = nowTime.Subtract(httpInfo.lastProgTime);
                    // Example: last progress at 10:00:00.000 and a scan at 10:00:20.100 gives
                    // 20100 ms, which is at least 20000, so the request is requeued.
                    if (ts.TotalMilliseconds >= DownTimeOut)
                    {
                        httpInfo.downInfo.retryCount--;
                        // The count only chooses the log level; the request is enqueued again in
                        // both branches.
                        if (httpInfo.downInfo.retryCount == 0)
                        {
                            Debug.LogError("[ABDownload]download timeout! retry! " + httpInfo.downInfo.url);
                        }
                        else
                        {
                            Debug.LogWarning("[ABDownload]download timeout! retry! " + httpInfo.downInfo.url);
                        }
                        m_downUrlQueue.Enqueue(httpInfo.downInfo);
                        // Marking the slot free and nulling downInfo makes any late callback from
                        // the closed request stop at the guards in SetProgress and FinishDown.
                        httpInfo.bFree = true;
                        httpInfo.http.Close();
                        httpInfo.downInfo = null;
                    }
                }
            }
        }

        /// <summary>
        /// 调试
        /// </summary>
        private static void Test()
        {
            if (m_httpPool.Count == 0)
                return;

            // Logs the busy slot count and queue length every 30th frame while the pool is not
            // empty.
            if (Time.frameCount % 30 == 0)
            {
                int curCount = 0;
                for (int i = 0; i < m_httpPool.Count; i++)
                {
                    var httpInfo = m_httpPool[i];
                    if (!httpInfo.bFree)
                        curCount++;
                }
                Debug.LogFormat("下载对象{0} 剩余任务{1}", curCount, m_downUrlQueue.Count);
            }
        }

        /// <summary>
        /// 自动从下载队列开始下载
        /// </summary>
        protected static void AutoDown()
        {
            // Only one request can start per frame, even when several slots are free.
            if (m_downUrlQueue.Count == 0)
                return;

            HttpDownLoadInfo httpInfo = GetFreeHttpDown();
            if (httpInfo == null)   //没有空闲的下载任务
                return;

            DownloadInfo info = m_downUrlQueue.Dequeue();
            httpInfo.bFree = false;
            httpInfo.downInfo = info;
			// Seeds the timeout clock, so a request that never reports progress still times out
			// after DownTimeOut.
			httpInfo.lastProgTime = DateTime.Now;		//设置时间戳

			//down ab via http
			httpInfo.http.Dwonload(info.url,
                (proSize, fileSize) =>
                {
                    // The transport may call back on another thread; posting to the proxy runs
                    // SetProgress on the main thread during its next Update.
                    ABMainThreadEventProxy.AddEvent(() =>
                    {
                        SetProgress(httpInfo, proSize, fileSize);
                    });
                },
                (bytes) =>      //downlaod finish
                {
                    ABMainThreadEventProxy.AddEvent(() =>
                    {
                        FinishDown(httpInfo, bytes);
                    });
                }
                );
        }

        private static void SetProgress(HttpDownLoadInfo info, long proSize, long totalSize)
        {
            // Drops callbacks for a slot already freed by a timeout or completion.
            if (info.bFree || info.downInfo == null)
                return;
            info.lastProgTime = DateTime.Now;
            if (info.downInfo.onProgress != null)
                info.downInfo.onProgress(proSize, totalSize);
        }

        private static void FinishDown(HttpDownLoadInfo info, byte[] bytes)
        {
            if (info.bFree || info.downInfo == null)
                return;

            // After the caller's callback the slot is freed, and the next AutoDown can reuse it
            // through GetFreeHttpDown.
            if (info.downInfo.onComplete != null)
                info.downInfo.onComplete(bytes);

            info.bFree = true;
            info.downInfo = null;
        }

        /// <summary>
        /// 找到空闲的下载任务
        /// </summary>
        /// <returns></returns>
        private static HttpDownLoadInfo GetFreeHttpDown()
        {
            // Scans from the end and returns the first free slot, after closing its old transport
            // and giving it a new one.
            for (int i = m_httpPool.Count - 1; i >= 0; i--)
            {
                HttpDownLoadInfo info = m_httpPool[i];
                if (info.bFree)
                {
                    info.http.Close();      //关闭上次request资源
                    info.Reset();
                    return info;
                }
            }

            //allows only MaxThreadDown http requests
            if (m_httpPool.Count >= MaxThreadDown)
            {
                return null;
            }

            HttpDownLoadInfo ret = new HttpDownLoadInfo();
            m_httpPool.Add(ret);
            return ret;
        }
    }
}
