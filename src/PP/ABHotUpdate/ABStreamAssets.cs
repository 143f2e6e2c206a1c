/*
 * Loads AssetBundles from paths relative to the StreamingAssets folder, either synchronously or as
 * an async request, after combining each path with Application.streamingAssetsPath.
 */
using System.IO;
using UnityEngine;

namespace PP.ABHotUpdate
{
    public class ABStreamAssets
    {
        public static AssetBundle Load(string path)
        {
            path = Path.Combine(Application.streamingAssetsPath, path);
            return AssetBundle.LoadFromFile(path);
        }

        public static AssetBundleCreateRequest LoadAsync(string path)
        {
            path = Path.Combine(Application.streamingAssetsPath, path);
            return AssetBundle.LoadFromFileAsync(path);
        }
    }
}
