/*
 * Writes byte arrays to disk on a background thread so callers need not block on file I/O. Save
 * only enqueues a request under the shared lock. The static constructor starts the worker the
 * first time the class is used. The worker takes one queued request per pass, creates any missing
 * directory, writes the file, and then runs the callback on the worker thread rather than on
 * Unity's main thread. Clear drops any requests the worker has not yet taken.
 */
#define PP_CLIENT

using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using UnityEngine;

namespace PP.ABHotUpdate
{
    public class ABSave
    {

    
        private class SaveInfo
        {
            public string path;
            public byte[] bytes;
            /// <summary>
            /// Runs on the worker thread only after the write succeeds; it is skipped if the write
            /// throws.
            /// </summary>
            public Action onComplete;
        }

        private static Thread m_thread;
        /// <summary>
        /// Nothing here sets it to false, so the loop runs until the process exits.
        /// </summary>
        private static bool m_running;
        private static object m_lock;
        private static Queue<SaveInfo> m_saveQueue;
        static ABSave()
        {
            m_lock = new object();
            m_saveQueue = new Queue<SaveInfo>();
            m_thread = new Thread(SaveProcess);
            m_thread.IsBackground = true;       //不阻止进程退出
            if (!m_running)
            {
                m_running = true;
                m_thread.Start();
            }
        }

        public static void Clear()
        {
            lock (m_lock)
            {
                m_saveQueue.Clear();
            }
        }

        public static void Save(string path, byte[] bytes,Action onCmplete)
        {
            var saveinfo = new SaveInfo();
            saveinfo.path = path;
            saveinfo.bytes = bytes;
            saveinfo.onComplete = onCmplete;
            lock (m_lock)
            {
                m_saveQueue.Enqueue(saveinfo);
            }
        }

        private static void SaveProcess()
        {
            // A failed save is logged and the loop goes on to the next one.
            while (m_running)
            {
                try
                {
                    SaveInfo saveInfo = null;
                    // Reading Count outside the lock is only a cheap early check; the repeated
                    // check under the lock decides whether to dequeue.
                    if (m_saveQueue.Count > 0)
                    {
                        lock (m_lock)
                        {
                            if (m_saveQueue.Count > 0)
                            {
                                saveInfo = m_saveQueue.Dequeue();
                            }
                        }
                    }

                    if (saveInfo != null)
                    {
                        string dir = Path.GetDirectoryName(saveInfo.path);
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }

                        // Replaces any existing file at this path.
                        File.WriteAllBytes(saveInfo.path, saveInfo.bytes);
                        if (saveInfo.onComplete != null)
                        {
                            saveInfo.onComplete();
                        }
                    }
                }
                catch (Exception err)
                {
                    if (err is ThreadAbortException)
                    {
                        Debug.Log("[ABSave]存储线程正常关闭");
                    }
                    else
                    {
                        Debug.LogError(err);
                    }
                }

                // The loop sleeps on every pass, even right after a save, so each pass writes at
                // most one file and a backlog drains at roughly one file per 10 ms.
                Thread.Sleep(10);
            }
        }
    }
}
