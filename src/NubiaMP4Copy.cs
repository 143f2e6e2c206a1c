/*
 * Copies bundled MP4 clips from streaming assets to a fixed folder on external storage, reporting
 * progress as (done, total). Each clip is loaded asynchronously, so clips can finish in any order.
 * Each one is then written on its own background thread, and only when its MD5 differs from the
 * file already at the target. Completion goes through SyncEventHelper, so the counter and the
 * progress callback run there rather than on the copy threads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Threading;

public class NubiaMP4Copy
{
    /// <summary>
    /// These are file names without the ".mp4" extension. SourceDir is added in front when loading,
    /// and GetMP4Path builds the target path.
    /// </summary>
    static readonly List<string> Mp4NameList = new List<string>()
    {
        "erha_atheistic",
        "erha_backpack",
        "erha_daze",
        "erha_eat",
        "erha_nap",
        "erha_paint",
        "erha_read",
        "erha_running",
        "erha_sleep",
        "erha_write",
        "erha_cry",
    };

    public const string SourceDir = "NBY/";
    public const string TargetCopyDir = "sdcard/.NubiaAodOfGame/TravelFetters/RoleState/";

    public static void StartCopy(Action<int, int> onPorgress)
    {
        Copy(onPorgress);
    }

    /// <summary>
    /// 拷贝数据 到指定目录 进度
    /// </summary>
    /// <param name="onPorgress">当前复制进度 总数</param>
    static void Copy(Action<int, int> onPorgress)
    {
        var list = Mp4NameList;

        var overCount = 0;
        // With eleven names, progress reports run (1, 11) through (11, 11), one report per clip
        // that finishes.
        var maxCount = list.Count;

        for (int i = 0; i < list.Count; i++)
        {
            var val = list[i];

            StreamingAssetsLoader.LoadAsync(SourceDir + val + ".mp4", (www) =>
            {
                byte[] bytes = www.bytes;

                var targetPath = GetMP4Path(val);

                CopyProcess(targetPath, bytes,()=> {
                    MonoSingleton<SyncEventHelper>.Instance.AddEvent(() =>
                    {
                        // Incremented only inside the queued event, not on the copy threads.
                        overCount++;
                        if (onPorgress != null)
                        {
                            onPorgress(overCount, maxCount);
                        }
                    });
                });
            });
        }
    }

    static void CopyProcess(string path, byte[] bytes, Action onComplete = null)
    {
        Thread thread = new Thread(() =>
        {
            try
            {
                string srcMd5 = MemoryUtil.GetBytesMD5(bytes);
                string targetMd5 = FileUtility.GetFileMd5(path);

                // Equal hashes mean the target already holds these bytes, so the write is skipped.
                // That case still counts toward progress.
                if (srcMd5 != targetMd5)
                {
                    Debug.LogFormat("[NBYMP4Copy]CopyProcess 进行写入 : {0}", path);
                    var targetDir = Path.GetDirectoryName(path);

                    if (!Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }

                    File.WriteAllBytes(path, bytes);
                }
                else
                {
                    Debug.LogFormat("[NBYMP4Copy]CopyProcess 已经存在 跳过 : {0}", path);
                }

                if (onComplete != null)
                {
                    onComplete();
                }
            }
            catch (System.Exception ex)
            {
                Debug.LogError(ex.Message + ex.StackTrace);
            }
        });

        // Background threads do not keep the process alive if the app quits during a copy.
        thread.IsBackground = true;
        thread.Start();
    }

    public static string GetMP4Path(string name)
    {
        // For example, "erha_eat" becomes
        // "sdcard/.NubiaAodOfGame/TravelFetters/RoleState/erha_eat.mp4".
        return Path.Combine(TargetCopyDir, name + ".mp4");
    }
}
