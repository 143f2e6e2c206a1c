/*
 * Downloads one URL into memory through a WebClient owned by each instance. Dwonload attaches
 * progress and completion handlers to the client and then starts DownloadDataAsync. Progress
 * reports are limited to one per 250 ms interval, except a report whose byte count equals the
 * total. Close cancels and disposes the client and nulls it, after which Dwonload only logs an
 * error, so ABDownload gives a slot a new instance instead of reusing a closed one. On
 * cancellation or error the handlers log and never call the completion callback; ABDownload then
 * relies on its own timeout.
 */
using System;
using System.Diagnostics;
using System.Net;
using UnityEngine;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// 接口HttpDownload的实现 不支持断点续传的HTTP下载类
    /// </summary>
    public class WebDownload : IHttpDownload
    {
        /// <summary>
        /// Length in milliseconds of one progress sampling interval.
        /// </summary>
        private const int ProgressTimeInterval = 250;    //进度回调的时间间隔

        private WebClient m_webClient;

        public WebDownload()
        {
            m_webClient = new WebClient();
        }

        /// <summary>
        /// 关闭下载
        /// </summary>
        public void Close()
        {
            //close web
            if (m_webClient != null)
            {
                m_webClient.CancelAsync();
                m_webClient.Dispose();
                // With the client null, a later Dwonload call logs and returns.
                m_webClient = null;
            }
        }

        /// <summary>
        /// 开启下载
        /// </summary>
        /// <param name="url">ab包文件URL</param>
        /// <param name="progress">进度回调</param>
        /// <param name="compelte">完成回调</param>
        public void Dwonload(string url, Action<long, long> progress, Action<byte[]> compelte)
        {
            // Returns without calling either callback.
            if (m_webClient == null)
            {
                //这里不能抛异常 下载请求时候允许Close
                UnityEngine.Debug.LogErrorFormat("[WebDownload]download closed !!! but you try it!!! URL:{0}", url);
                return;
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            int lastProgressTimes = 0;
            //因为WebClient多次回调的 最后一次读取状态不一定是0 这里自己统计bytes
            long totalReadSize = 0;
            m_webClient.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
            {
                try
                {
                    if (progress != null)
                    {
                        // e.BytesReceived is already cumulative, so the reported size is the
                        // latest value WebClient gives.
                        totalReadSize = e.BytesReceived;
                        // Example: at 600 ms sampleTimes is 2; if the last report was in interval
                        // 1, this event is reported and lastProgressTimes becomes 2, while another
                        // event at 700 ms is skipped.
                        int sampleTimes = (int)(sw.ElapsedMilliseconds / ProgressTimeInterval);
                        // The equality case lets the final complete report through the throttle;
                        // when the server sends no length, TotalBytesToReceive is -1 and only the
                        // time interval applies.
                        if (sampleTimes > lastProgressTimes || totalReadSize == e.TotalBytesToReceive)
                        {
                            lastProgressTimes = sampleTimes;
                            progress(totalReadSize, e.TotalBytesToReceive);
                        }

                    }
                }
                catch (System.Exception ex)
				{
					UnityEngine.Debug.LogErrorFormat("[WebDownload]DownloadProgressChanged {0} {1}", ex.Message, ex.StackTrace);
				}
			};

            m_webClient.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs e) =>
            {
                try
                {
                    // A cancelled or failed request logs and returns without calling compelte.
                    if (e.Cancelled || e.Error != null)
                    {
                        UnityEngine.Debug.LogErrorFormat("[WebDownload]下载文件失败 : {0} {1} {2}", url, e.Error.Message, e.Error.StackTrace);
                        return;
                    }

                    // e.Result holds the whole response body as one array.
                    if (compelte != null)
                        compelte(e.Result);

                }
                catch (System.Exception ex)
                {
                    UnityEngine.Debug.LogFormat("[WebDownload]下载文件失败 : {0} {1} {2}", url, ex.Message, ex.StackTrace);
                    return;
                }
            };

            // A malformed URL makes new Uri throw here, outside the handlers, so the exception
            // reaches the caller instead of being logged.
            Uri uri = new Uri(url);
            m_webClient.DownloadDataAsync(uri);
        }
    }
}
