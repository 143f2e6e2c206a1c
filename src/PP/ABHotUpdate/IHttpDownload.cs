/*
 * HTTP download contract: progress comes as two longs and the finished body as one byte array.
 */
using System;

namespace PP.ABHotUpdate
{
    /// <summary>
    /// HTTP下载
    /// </summary>
    public interface IHttpDownload
    {
        void Dwonload(string url, Action<long, long> progress, Action<byte[]> compelte);

        void Close();
    }
}
