/*
 * Loads assets packed in Unity asset bundles and tracks which bundles stay open. Init fills lookup
 * tables from update info, mapping each asset path to its bundle and each bundle to its
 * dependencies. Sync and async loads then open a bundle after its dependencies, cache each loaded
 * asset under its bundle, and record the caller's tag on every bundle they touch. A bundle's tag
 * count is the number of distinct tags naming it, and UnloadAssetByTag closes the bundle when that
 * count reaches zero. Async bundle loads hold a per-bundle lock that makes synchronous loads of
 * the same bundle fail and other async loads wait, and a downloaded bundle missing from disk is
 * fetched before it is opened.
 */
namespace PP.ABHotUpdate
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using PP.ABHotUpdate;

    /// <summary>
    /// ab资源管理
    /// </summary>
    public class ABManager
    {
        /// <summary>
        /// Used whenever a caller passes no tag, or a null or empty one, so every load is tagged.
        /// </summary>
        public const string DefaultTag = "default";

        /// <summary>
        /// Maps each asset path to its AssetInfo and is filled by Init; every load first checks
        /// that an asset is listed here and reads its bundle path from it.
        /// </summary>
        static Dictionary<string, AssetInfo> m_assetInfoDic = new Dictionary<string, AssetInfo>();

        /// <summary>
        /// Maps each bundle relative path to its ABInfo and is filled by Init; a bundle absent here
        /// cannot be loaded by either the sync or the async path.
        /// </summary>
        static Dictionary<string, ABInfo> m_abInfoDic = new Dictionary<string, ABInfo>();

        /// <summary>
        /// Maps each tag to the distinct bundle paths loaded under it; each entry in a list
        /// accounts for one unit of that bundle's tagCount.
        /// </summary>
        static Dictionary<string, List<string>> m_abTagDic = new Dictionary<string, List<string>>();

        /// <summary>
        /// Pairs an open bundle with its relative path and the number of tags currently holding it.
        /// </summary>
        private class AssetBundleWrap
        {
            public AssetBundle assetBundle;

            /// <summary>
            /// Raised by SetABTag once per new tag and lowered by UnloadAssetByTag; reaching zero
            /// unloads the bundle.
            /// </summary>
            public int tagCount;

            public string relativePath;

            public AssetBundleWrap() {
                this.tagCount = 0;
            }
        }

        /// <summary>
        /// Holds open bundles keyed by relative path; an entry means the bundle is loaded and will
        /// be reused rather than opened again.
        /// </summary>
        static Dictionary<string, AssetBundleWrap> m_abLoadedDic = new Dictionary<string, AssetBundleWrap>();

        /// <summary>
        /// Holds loaded asset objects grouped by the path of the bundle they came from, so
        /// unloading one bundle drops all its cached assets with a single Remove.
        /// </summary>
        static Dictionary<string, Dictionary<string, Object>> m_assetLoadedDic = new Dictionary<string, Dictionary<string, Object>>();



        /// <summary>
        /// Holds the bundle paths whose async file load is in progress; LoadBundle refuses them and
        /// LoadBundleFromFileAysnc waits on them.
        /// </summary>
        static List<string> m_abLockList = new List<string>();


        /// <summary>
        /// 资源最大Size
        /// </summary>
        const long MaxLoadSize = 200 * 1024 * 1024;

        /// <summary>
        /// 当前资源加载Size
        /// </summary>
        static long m_loadSize;

        /// <summary>
        /// LRU 列表
        /// </summary>
        static List<string> m_lruList = new List<string>();

        /// <summary>
        /// Later entries with the same bundle path or asset path overwrite earlier ones, and
        /// nothing is cleared first, so calling this again merges into the existing tables.
        /// </summary>
        public static void Init(ABUpdateInfo abUpdateInfo)
        {          
           for(int index = 0; index < abUpdateInfo.absInfo.Count; index++)
            {
                ABInfo abInfo = abUpdateInfo.absInfo[index];
                m_abInfoDic[abInfo.relativePath] = abInfo;
                for (int assetIndex = 0; assetIndex < abInfo.assetsInfo.Length; assetIndex++)
                {
                    AssetInfo assetInfo = abInfo.assetsInfo[assetIndex];
                    m_assetInfoDic[assetInfo.assetPath] = assetInfo;
                }
            }
            Debug.Log("[ABManager]Init abUpdateInfo.absInfo.Count:" + abUpdateInfo.absInfo.Count);
        }

        /// <summary>
        /// 释放所有资源
        /// </summary>
        public static void UnloadAllAsset()
        {
            // Passing true also destroys every asset taken from any bundle, including those still
            // in use; tag lists are cleared too, so later loads start counting tags afresh.
            AssetBundle.UnloadAllAssetBundles(true);
            m_assetLoadedDic.Clear();
            m_abLoadedDic.Clear();
            m_abTagDic.Clear();
        }

        /// <summary>
        /// 卸载ab资源
        /// </summary>
        public static void UnloadAssetByTag(string tag)
        {
            // Unknown tags are ignored, so a second call with the same tag does nothing.
            if (!m_abTagDic.ContainsKey(tag))
            {
                return;
            }

            var abs = m_abTagDic[tag];
            // The tag is dropped before the loop, so each bundle in its list is decremented once
            // per call.
            m_abTagDic.Remove(tag);

            for (int i=0; i < abs.Count; i++)
            {
                var ab = abs[i];

                // A listed bundle that is no longer in the loaded table is skipped without
                // changing any count.
                if (!m_abLoadedDic.ContainsKey(ab))
                    continue;

                var abInfo = m_abLoadedDic[ab];
                abInfo.tagCount--;

                string flagStr = abInfo.relativePath + " 资源剩余引用 : " + abInfo.tagCount;

                // Example: a bundle loaded under "default" and "battle" has tagCount 2; unloading
                // "battle" leaves 1 and keeps it open, then unloading "default" reaches 0 and
                // closes it.
                if (abInfo.tagCount == 0)
                {
                    m_abLoadedDic.Remove(ab);
                    m_assetLoadedDic.Remove(ab);
                    // Unload(false) closes the bundle but leaves asset objects already taken from
                    // it alive; they are only removed from this cache, so a later load reopens the
                    // bundle and loads fresh copies.
                    abInfo.assetBundle.Unload(false);

                    flagStr += " 进行卸载";
                }

                Debug.Log(flagStr);
            }


            Debug.Log("卸载ab资源 tag : " + tag);
        }

       /// <summary>
       /// 是否是打入AB资源
       /// </summary>
       /// <param name="assetPath"></param>
        public static bool IsABAsset(string assetPath)
        {
            // True for any asset listed by Init, whether or not its bundle is open.
            return m_assetInfoDic.ContainsKey(assetPath);
        }

        /// <summary>
        /// 资源是否在内存中
        /// </summary>
        public static bool IsAssetLoaded(string assetPath)
        {
            // Checks only this class's cache, not whether Unity still holds the object.
            Object obj = QueryAssetLoaded(assetPath);
            return obj != null;
        }

        /// <summary>
        /// Returns every registered asset path that contains the lowercased argument anywhere, not
        /// only as a prefix; for example "UI/" becomes "ui/" and matches both "ui/main.prefab" and
        /// "battle/ui/icon.png". Keys are compared as stored, so the matched part of a key must be
        /// lowercase.
        /// </summary>
        public static List<string> GetDirectoryAllAssets(string path)
        {
            path = path.ToLower();
            List<string> assetsPath = new List<string>(m_assetInfoDic.Keys);
            // Walks backwards so that RemoveAt does not shift entries that are still to be
            // checked.
            for (int i = assetsPath.Count - 1; i >= 0 ; --i)
            {
                string assetPath = assetsPath[i];
                if (!assetPath.Contains(path))
                {
                    assetsPath.RemoveAt(i);
                }
            }

            return assetsPath;
        }

        /// <summary>
        /// 查询AB资源信息
        /// </summary>
        public static ABInfo QueryAssetABInfo(string assetPath)
        {
            // Null when the asset is unknown or when its bundle path is not registered.
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }

            var assetInfo = m_assetInfoDic[assetPath];

            var abRelativePath = assetInfo.bundleRelativePath;

            if (!m_abInfoDic.ContainsKey(abRelativePath))
            {
                return null;
            }

            return m_abInfoDic[abRelativePath];
        }

        /// <summary>
        /// Does three lookups: asset to bundle path, bundle path to that bundle's cache, then the
        /// asset in that cache; any miss gives null.
        /// </summary>
        static Object QueryAssetLoaded(string assetPath)
        {
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }

            var assetInfo = m_assetInfoDic[assetPath];

            var abRelativePath = assetInfo.bundleRelativePath;

            if (!m_assetLoadedDic.ContainsKey(abRelativePath))
            {
                return null;
            }

            var loadedDic = m_assetLoadedDic[abRelativePath];

            if (!loadedDic.ContainsKey(assetPath))
            {
                return null;
            }

            return loadedDic[assetPath];
        }

        /// <summary>
        /// The cast gives null when the loaded object is not a T.
        /// </summary>
        public static T LoadAsset<T>(string assetPath, string tag = DefaultTag) where T : Object
        {
            Object obj = LoadAsset(assetPath, tag);
            return obj as T;
        }

        public static Object LoadAsset(string assetPath, string tag = DefaultTag)
        {
            // A cached asset is returned without touching tags, so loading it again under a new
            // tag does not keep its bundle open for that tag.
            var obj = QueryAssetLoaded(assetPath);
            if (obj == null)
            {
                var reObj = LoadAssetFromFile(assetPath, tag);
                return reObj;
            }

            return obj;
        }

        static Object LoadAssetFromFile(string assetPath, string tag)
        {
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return null;
            }

            var assetInfo = m_assetInfoDic[assetPath];

            var abRelativePath = assetInfo.bundleRelativePath;

            AssetBundleWrap abWap = LoadBundle(abRelativePath, tag);
            if (abWap == null)
            {
                return null;
            }

            // Assets are looked up inside the bundle under their project path, so the registered
            // path is prefixed with Assets/ResourcesAssetBundle.
            var path = Path.Combine("Assets/ResourcesAssetBundle", assetPath);
            // If the bundle opened but lacks the asset, null is returned while the bundle stays
            // tagged and open.
            if (!abWap.assetBundle.Contains(path))
            {
                return null;
            }

            // Loaded synchronously, then cached under its bundle so that later loads and
            // IsAssetLoaded see it.
            var asset = abWap.assetBundle.LoadAsset(path);

            SetAssetDic(assetPath, asset);

            return asset;
        }

        static AssetBundleWrap LoadBundle(string abPath, string tag)
        {
            // The path is lowercased before every lookup, so registered bundle paths only match
            // when they are stored in lowercase.
            abPath = abPath.ToLower();
            if (!m_abInfoDic.ContainsKey(abPath))
            {
                return null;
            }

            // A bundle being opened asynchronously cannot be opened synchronously at the same
            // time, so the call fails with null instead of waiting.
            if (m_abLockList.Contains(abPath))
            {
                Debug.LogError("[ABManager]LoadBundle ab is loading async!!! path : " + abPath);
                return null;
            }

            var abInfo = m_abInfoDic[abPath];
            if(abInfo.dependentBundles != null && abInfo.dependentBundles.Length > 0)
            {
                // Dependencies are loaded first and under the same tag, so unloading the tag
                // releases them together; their results are not checked.
                for(int i = 0; i < abInfo.dependentBundles.Length; i++)
                {
                    string dependPath = abInfo.dependentBundles[i];
                    string dependRelativePath = dependPath;
                    LoadBundle(dependRelativePath, tag);
                }
            }

            AssetBundleWrap assetBundleWrap = null;

            // An already open bundle is reused and only gains the tag.
            if (m_abLoadedDic.ContainsKey(abPath))
            {
                assetBundleWrap = m_abLoadedDic[abPath];
            }
            else
            {
                assetBundleWrap = LoadBundleFromFile(abInfo);
            }

            // With a null wrap SetABTag does nothing, so a failed open leaves no tag behind.
            SetABTag(tag, assetBundleWrap);

            return assetBundleWrap;
        }

        static AssetBundleWrap LoadBundleFromFile(ABInfo abInfo)
        {
            AssetBundle ab = null;

            string abPath = abInfo.relativePath;

            // SA bundles come from streaming assets; all others must already be on disk under the
            // platform download root, because this synchronous path never downloads.
            if (abInfo.assetType == AssetsType.SA)
            {
                ab = ABStreamAssets.Load(ABConfig.GetSARelativePath(abPath));
            }
            else
            {
                var downPath = Path.Combine(ABConfig.GetCurPlatformABDownRootPath(), abPath);
                if (!File.Exists(downPath))
                {
                    Debug.LogErrorFormat("[ABManager]LoadBundleFromFile 同步加载文件不存在 : {0}", abPath);
                    return null;
                }

                ab = AssetBundle.LoadFromFile(downPath);

            }

            if (ab != null)
            {
                AssetBundleWrap assetBundleWrap = new AssetBundleWrap();
                assetBundleWrap.assetBundle = ab;
                assetBundleWrap.relativePath = abPath;
                // Registered under ABInfo.relativePath; the wrap starts with tagCount 0 until
                // LoadBundle tags it.
                m_abLoadedDic[abPath] = assetBundleWrap;
                return assetBundleWrap;
            }

            return null;
        }


        /// <summary>
        /// Runs the load on a coroutine; the callback receives null when the asset is missing or is
        /// not a T.
        /// </summary>
        public static Coroutine LoadAssetAsync<T>(string assetPath, System.Action<T> onCallback, string tag = DefaultTag) where T : Object
        {
            return ABMainThreadEventProxy.PlayCoroutine(LoadAssetAsyncCoroutine(assetPath, (obj) =>
            {
                if (onCallback != null)
                {
                    onCallback(obj as T);
                }
            }, tag));
        }

        public static Coroutine LoadAssetAsync(string assetPath, System.Action<Object> onCallback, string tag = DefaultTag)
        {
            return ABMainThreadEventProxy.PlayCoroutine(LoadAssetAsyncCoroutine(assetPath, onCallback, tag));
        }

        static IEnumerator LoadAssetAsyncCoroutine(string assetPath, System.Action<Object> onCallback, string tag)
        {
            if (!m_assetLoadedDic.ContainsKey(assetPath))
            {
                yield return ABMainThreadEventProxy.PlayCoroutine(LoadAssetFileAsync(assetPath, tag));
            }

            // The result is read from the cache, so the callback runs even when loading failed and
            // then gets null.
            var obj = QueryAssetLoaded(assetPath);

            if (onCallback != null)
            {
                onCallback(obj);
            }
        }

        static IEnumerator LoadAssetFileAsync(string assetPath, string tag)
        {
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                yield break;
            }

            var assetInfo = m_assetInfoDic[assetPath];
            var abRelativePath = assetInfo.bundleRelativePath;

            // Waits for the bundle and its dependencies to open before reading the loaded table.
            yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleAysnc(abRelativePath, tag));

            if (!m_abLoadedDic.ContainsKey(abRelativePath))
            {
                yield break;
            }

            var abWap = m_abLoadedDic[abRelativePath];
            var path = Path.Combine("Assets/ResourcesAssetBundle", assetPath);

            var ab = abWap.assetBundle;

            // On a miss, every asset name in the bundle is logged so it can be compared with the
            // expected path.
            if (!ab.Contains(path))
            {
                Debug.LogError(ab.name + " not find asset :" + path);
                string [] allName = ab.GetAllAssetNames();
                for (int i = 0; i < allName.Length; i++)
                {
                    Debug.Log(allName[i]);
                }
                yield break;
            }

            var op =   ab.LoadAssetAsync(path);

            yield return op;

            // The async result is cached under the bundle path, just as a synchronous load is.
            SetAssetDic(assetPath, op.asset);
        }

        static void SetAssetDic(string assetPath, Object asset)
        {
            if (!m_assetInfoDic.ContainsKey(assetPath))
            {
                return;
            }

            var assetInfo = m_assetInfoDic[assetPath];

            var abRelativePath = assetInfo.bundleRelativePath;

            if (!m_assetLoadedDic.ContainsKey(abRelativePath))
            {
                // A bundle's inner table is created when its first asset is cached.
                m_assetLoadedDic[abRelativePath] = new Dictionary<string, Object>();
            }

            var loadedDic = m_assetLoadedDic[abRelativePath];

            loadedDic[assetPath] = asset;
        }

        /// <summary>
        /// Unlike LoadBundle, this does not lowercase the path or reject locked bundles; it waits
        /// on them through LoadBundleFromFileAysnc instead.
        /// </summary>
        public static IEnumerator LoadBundleAysnc(string abPath, string tag)
        {
            if (!m_abInfoDic.ContainsKey(abPath))
            {
                yield break;
            }

            ABInfo abInfo = m_abInfoDic[abPath];
            if(abInfo.dependentBundles != null  && abInfo.dependentBundles.Length > 0)
            {
                for(int i = 0; i < abInfo.dependentBundles.Length; i++)
                {
                    string dependPath = abInfo.dependentBundles[i];
                    string dependRelativePath = dependPath;
                    // Each dependency finishes before the next one starts and before this bundle
                    // is opened.
                    yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleAysnc(dependRelativePath, tag));
                }
            }

            // Opened from file only if no earlier load left it open.
            if (!m_abLoadedDic.ContainsKey(abPath))
            {
                yield return ABMainThreadEventProxy.PlayCoroutine(LoadBundleFromFileAysnc(abInfo));
            }

            // If the file load produced no bundle, nothing is tagged and the load ends here.
            if (!m_abLoadedDic.ContainsKey(abPath))
            {
                yield break;
            }

            AssetBundleWrap assetBundleWrap = m_abLoadedDic[abPath];

            SetABTag(tag, assetBundleWrap);
        }

        static IEnumerator LoadBundleFromFileAysnc(ABInfo abInfo)
        {
            AssetBundle ab = null;

            string abRelativePath = abInfo.relativePath;

            // Another coroutine is already opening this bundle, so this one waits each frame until
            // it unlocks and then ends; the caller checks the loaded table for the result.
            if (m_abLockList.Contains(abRelativePath))
            {
                while (m_abLockList.Contains(abRelativePath))
                {
                    yield return null;
                }

                yield break;
            }

            /// 文件锁
            m_abLockList.Add(abRelativePath);

            if (abInfo.assetType == AssetsType.SA)
            {
                AssetBundleCreateRequest abcr = ABStreamAssets.LoadAsync(ABConfig.GetSARelativePath(abRelativePath));
                yield return abcr;
                ab = abcr.assetBundle;
            }
            else
            {
                // A bundle missing from the download folder is fetched first, then opened from the
                // same path.
                string downPath = Path.Combine(ABConfig.GetCurPlatformABDownRootPath(), abInfo.relativePath);
                if (!File.Exists(downPath))
                {
                    Coroutine downCoroutine = DownAssetsAB(abRelativePath, null);
                    yield return downCoroutine;
                }

                AssetBundleCreateRequest abcr = AssetBundle.LoadFromFileAsync(downPath);
                yield return abcr;
                ab = abcr.assetBundle;

            }

            // A failed open registers nothing, yet the lock below is still released so that
            // waiters can finish.
            if (ab != null)
            {
                AssetBundleWrap assetBundleWrap = new AssetBundleWrap();
                assetBundleWrap.assetBundle = ab;
                assetBundleWrap.relativePath = abRelativePath;
                m_abLoadedDic[abRelativePath] = assetBundleWrap;
            }

            /// 文件解锁
            m_abLockList.Remove(abRelativePath);
        }

        static Coroutine DownAssetsAB(string abPath, System.Action omComplete = null)
        {
            return ABMainThreadEventProxy.PlayCoroutine(DownAssetsCoroutine(abPath, omComplete));
        }

        static IEnumerator DownAssetsCoroutine(string abPath, System.Action omComplete = null)
        {
            // Unknown paths finish at once without calling omComplete.
            if (m_abInfoDic.ContainsKey(abPath))
            {
                ABInfo abInfo = m_abInfoDic[abPath];
                bool isDown = false;
                ABUpdateMgr.DownNMAB(abInfo.relativePath, () => {
                    isDown = true;
                });
                // Polls once per frame until DownNMAB reports completion through its callback.
                while (!isDown)
                {
                    yield return null;
                }
                if(omComplete != null)
                {
                    omComplete();
                }
            }
        }

        /// <summary>
        /// 设置ab包资源标记
        /// </summary>
        static void SetABTag(string tag, AssetBundleWrap wrap)
        {
            // Null or empty tags fall back to DefaultTag.
            if (string.IsNullOrEmpty(tag))
            {
                tag = DefaultTag;
            }

            if (wrap != null)
            {
                if (!m_abTagDic.ContainsKey(tag))
                {
                    m_abTagDic[tag] = new List<string>();
                }

                var list = m_abTagDic[tag];
                // A bundle is counted once per tag, so loading it many times under the same tag
                // leaves tagCount unchanged.
                if (!list.Contains(wrap.relativePath))
                {
                    list.Add(wrap.relativePath);

                    wrap.tagCount++;

                    Debug.Log(wrap.relativePath + " 资源引用 : " + wrap.tagCount);
                }
            }
        }
    }
}
