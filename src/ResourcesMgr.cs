/*
 * Loads assets by path, preferring asset bundles through ABManager and falling back to Resources.
 * Paths are lowercased before lookup. Bundle loads are grouped under a tag that defaults to the
 * current scene's name, and Clear or ClearAll unload those groups before unloading unused assets.
 * Synchronous loads fall back to Resources when a bundle load returns null, while async loads use
 * one source only.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class ResourcesMgr
{
    public static string defaultTag
    {
        // Bundle loads without an explicit tag are filed under the current scene name, so calling
        // Clear with that name releases them.
        get { return GlobalMonoSingleton<SceneManager>.Instance.GetCurSceneName(); }
    }

    public static void Init()
    {
        // Starts from an empty state by unloading every bundle asset.
        ClearAll();
    }
    public static void Clear(string tag)
    {
        PP.ABHotUpdate.ABManager.UnloadAssetByTag(tag);
        Resources.UnloadUnusedAssets();
    }
    public static void ClearAll()
    {
        PP.ABHotUpdate.ABManager.UnloadAllAsset();
        Resources.UnloadUnusedAssets();
    }

    public static List<string> GetDirectoryAllAssets(string path)
    {
        return PP.ABHotUpdate.ABManager.GetDirectoryAllAssets(path);
    }

    public static GameObject LoadPrefab(string path)
    {
        return LoadAsset<GameObject>(path);
    }

    public static T LoadAsset<T>(string path, string tag=null) where T : UnityEngine.Object
    {
        UnityEngine.Object obj = LoadAsset(path, tag);
        // A loaded object of the wrong type comes back as null through the as cast.
        return obj as T;
    }

    public static UnityEngine.Object LoadAsset(string path, string tag = null)
    {
        UnityEngine.Object asset = null;
        // Callers may pass any case, but the Resources fallback also receives the lowercased path.
        path = path.ToLower();
        if (PP.ABHotUpdate.ABManager.IsABAsset(path))
        {
            if (string.IsNullOrEmpty(tag))
                tag = defaultTag;
            asset = PP.ABHotUpdate.ABManager.LoadAsset(path, tag);
            // A null bundle result falls through to Resources.
            if (asset != null)
                return asset;
        }
        Debug.Log("加载Resources资源:" + path);
        // Resources paths leave out the extension, so "UI/Main.prefab" becomes "ui/main". A path
        // with no dot makes LastIndexOf return -1, and Remove then throws.
        string res_path = path.Remove(path.LastIndexOf("."));
        asset = Resources.Load(res_path);
        if (asset != null)
            return asset;
        return asset;
    }

    public static Coroutine LoadAssetAsync<T>(string path, Action<T> callback = null) where T : UnityEngine.Object
    {
        return LoadAssetAsync(path, null, callback);
    }

    public static Coroutine LoadAssetAsync<T>(string path, string tag, Action<T> callback = null) where T : UnityEngine.Object
    {
        // Wraps the typed callback so the untyped loader can call it; an asset of the wrong type
        // reaches it as null.
        return LoadAssetAsync(path, tag, (obj) =>
        {
            if (callback != null)
            {
                callback(obj as T);
            }
        });
    }

    public static Coroutine LoadAssetAsync(string path, string tag=null, Action<UnityEngine.Object> callback = null)
    {
        path = path.ToLower();
        if (PP.ABHotUpdate.ABManager.IsABAsset(path))
        {
            if (string.IsNullOrEmpty(tag))
                tag = defaultTag;
            // A bundle path is loaded only from the bundle, with no Resources fallback, unlike the
            // synchronous LoadAsset.
            return PP.ABHotUpdate.ABManager.LoadAssetAsync(path, callback, tag);
        }
        return GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(LoadAssetFromResources(path, callback));
    }

    static IEnumerator LoadAssetLocalCallback(UnityEngine.Object obj, Action<UnityEngine.Object> callback)
    {
        // Waits one frame before calling back, even though the object is already in hand.
        yield return null;
        if (callback != null)
        {
            callback(obj);
        }
    }

    static IEnumerator LoadAssetFromResources(string path, Action<UnityEngine.Object> callback)
    {
        path = path.Remove(path.LastIndexOf("."));
        Debug.Log("[ResourcesMgr]LoadAssetFromResources path : " + path);
        ResourceRequest req = Resources.LoadAsync(path);
        yield return req;

        // req.asset is null when nothing exists at the path, and the callback is still invoked
        // with that null.
        UnityEngine.Object obj = req.asset;
        if (callback != null)
        {
            callback(obj);
        }
    }
}
