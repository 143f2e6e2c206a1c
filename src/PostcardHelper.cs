/*
 * Builds the GameObject that shows a postcard item, choosing a builder by the item's postcard
 * type. Normal, Area and MapTT cards load a prefab asynchronously, instantiate and activate it,
 * pass the friend type to its config component, and only then call onComplete; if the prefab fails
 * to load, no callback follows. Plot, Plant and Sprite cards instead create a bare GameObject with
 * a UITexture, start loading its image, and call onComplete at once, before the image arrives. The
 * path helpers at the end build the asset paths these builders load.
 */
using System;
using UnityEngine;

public class PostcardHelper
{
    public static readonly Vector2 Size = new Vector2(1000f, 700f);

    public const string RolePath = "Postcard/Role/";

    /// <summary>
    /// UITexture depth
    /// </summary>
    private const int DefaultDepth = 1000;

    /// <summary>
    /// 获取实体
    /// </summary>
    public static void GetPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        // A null item returns without logging and without calling onComplete, so a caller waiting
        // on the callback never hears back.
        if (item == null)
            return;

        // Each builder casts the item to the subclass for its type. If the type and the class
        // disagree, the builder logs and drops the item. An unrecognised type is logged here. In
        // both cases onComplete is never called.
        if (item.postcardType == PostcardType.Normal)
            GetNormalPostcardObj(item, onComplete);
        else if (item.postcardType == PostcardType.Area)
            GetAreaPostcardObj(item, onComplete);
        else if (item.postcardType == PostcardType.Plot)
            GetPlotPostcardObj(item, onComplete);
        else if (item.postcardType == PostcardType.Plant)
            GetPlantPostcardObj(item, onComplete);
        else if (item.postcardType == PostcardType.Sprite)
            GetSpritePostcardObj(item, onComplete);
        else if (item.postcardType == PostcardType.MapTT)
            GetMapTTPostcardObj(item, onComplete);

        else
            Debug.LogErrorFormat("[PostcardHelper]GetPostcardObj postcard type is invalidate : {0}", item.postcardType);
    }

    private static void GetNormalPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as NormalPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetNormalPostcardObj postcard is null");
            return;
        }

        // The prefab is chosen by theme alone; the friend type and the layer icons are applied to
        // the instance after it loads.
        var path = PostcardHelper.GetNormalPostcardPrefabPath(postcard.theme);
        ResourcesMgr.LoadAssetAsync<GameObject>(path, (go) =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetNormalPostcardObj : {0} is null", path);
                return;
            }

            // A copy is instantiated so the loaded asset stays untouched, and its name is reset so
            // it lacks the "(Clone)" suffix Unity appends.
            var obj = UnityEngine.Object.Instantiate<GameObject>(go);
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            var cfg = obj.GetComponent<PostcardConfig>();
            cfg.SetFriend(postcard.frdType);

            // Layer i drives the child of scale_root named i+1, so slots are 1-based in the
            // prefab, and the loop stops at the first missing slot. For theme 2 and layers [3, 0,
            // 5], slot "1" loads Postcard/Normal/2/3, slot "2" is cleared, and slot "3" loads
            // Postcard/Normal/2/5.
            for (int i = 0; i < postcard.cardLayerList.Count; i++)
            {
                var btn = obj.transform.ExChild("scale_root", true).Find((i + 1).ToString());
                if (btn == null)
                    break;

                var layer = postcard.cardLayerList[i];
                // A layer value of 0 means the slot shows nothing, so its icon is cleared instead
                // of loaded.
                if (layer == 0)
                {
                    btn.ExSetIconNull();
                }
                else
                {
                    var iconPath = PostcardHelper.GetNormalPostcardIconPath(postcard.theme, layer);
                    btn.ExSetIconPrefectAsync(iconPath);
                }
            }

            // Runs once every icon load has been started, not finished, so layer images can still
            // appear after the caller receives the object.
            if (onComplete != null)
                onComplete(obj);
        });
    }

    private static void GetAreaPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as AreaPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetAreaPostcardObj postcard is null");
            return;
        }

        var path = PostcardHelper.GetAreaPostcardPrefabPath(postcard.theme);
        ResourcesMgr.LoadAssetAsync<GameObject>(path, (go) =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetAreaPostcardObj : {0} is null", path);
                return;
            }

            var obj = UnityEngine.Object.Instantiate<GameObject>(go);
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            var cfg = obj.GetComponent<PostcardConfig>();
            cfg.SetFriend(postcard.frdType);

            if (onComplete != null)
                onComplete(obj);
        });
    }

    private static void GetPlotPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as PlotPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetPlotPostcardObj postcard is null");
            return;
        }
        // The name holds the friend type's enum name and the theme, for example
        // plot_postcard_<FriendType name>_3.
        var go = new GameObject(string.Format("plot_postcard_{0}_{1}", postcard.friendType.ToString(), postcard.theme));
        var iconPath = PostcardHelper.GetPlotPostcardIconPath(postcard.friendType, postcard.theme);

        var tex = go.AddComponent<UITexture>();
        // The depth is set only in the load callback. Here tex != null uses Unity's
        // destroyed-object check, so if the card is destroyed before its image arrives, nothing is
        // touched.
        go.transform.ExSetIconPrefectAsync(iconPath, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });

        // Called synchronously with the still-empty object, unlike the prefab-based builders,
        // which call back only after loading.
        if (onComplete != null)
            onComplete(go);
    }

    public static void GetPlantPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as PlantPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetPlantPostcardObj postcard is null");
            return;
        }
        var go = new GameObject(string.Format("plant_postcard_{0}", postcard.theme));
        var iconPath = PostcardHelper.GetPlantPostcardIconPath(postcard.theme);

        var tex = go.AddComponent<UITexture>();
        // Same flow as the plot card: immediate callback, with the depth applied when the image
        // arrives.
        go.transform.ExSetIconPrefectAsync(iconPath, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });

        if (onComplete != null)
            onComplete(go);
    }

    public static void GetSpritePostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as SpritePostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetSpritePostcardObj postcard is null");
            return;
        }
        var go = new GameObject(string.Format("sprite_postcard_{0}", postcard.theme));
        var iconPath = PostcardHelper.GetSpritePostcardIconPath(postcard.theme);

        var tex = go.AddComponent<UITexture>();
        // Same flow as the plot and plant cards, with the image folder chosen by the sprite theme.
        go.transform.ExSetIconPrefectAsync(iconPath, (texture) =>
        {
            if (tex != null)
            {
                tex.depth = DefaultDepth;
            }
        });

        if (onComplete != null)
            onComplete(go);
    }

    public static void GetMapTTPostcardObj(PostcardItem item, Action<GameObject> onComplete)
    {
        var postcard = item as MapTTPostcardItem;
        if (postcard == null)
        {
            Debug.LogError("[PostcardHelper]GetMapTTPostcardObj postcard is null");
            return;
        }

        var path = PostcardHelper.GetMapTTPostcardPrefabPath(postcard.mapType, postcard.theme);
        ResourcesMgr.LoadAssetAsync<GameObject>(path, (go) =>
        {
            if (go == null)
            {
                Debug.LogErrorFormat("[PostcardHelper]GetMapTTPostcardObj : {0} is null", path);
                return;
            }

            var obj = UnityEngine.Object.Instantiate<GameObject>(go);
            obj.name = go.name;
            obj.transform.ExSetActive(true);

            // MapTT prefabs are configured through a MapTTPostcard component rather than
            // PostcardConfig, using the item's friendType field.
            var cfg = obj.GetComponent<MapTTPostcard>();
            cfg.SetFriend(postcard.friendType);

            if (onComplete != null)
                onComplete(obj);
        });
    }

    /// <summary>
    /// 普通明信片资源路径
    /// </summary>
    /// <param name="theme"></param>
    /// <returns></returns>
    public static string GetNormalPostcardPrefabPath(int theme)
    {
        return string.Format("Prefab/Postcard/Normal/postcard_{0}.prefab", theme);
    }

    public static string GetNormalPostcardIconPath(int theme, int layer)
    {
        // Has no extension: one folder per theme and one image per layer value, so theme 4 with
        // layer 12 gives Postcard/Normal/4/12.
        return string.Format("Postcard/Normal/{0}/{1}", theme, layer);
    }

    /// <summary>
    /// 区域明信片资源路径
    /// </summary>
    /// <param name="theme"></param>
    /// <returns></returns>
    public static string GetAreaPostcardPrefabPath(int theme)
    {
        return string.Format("Prefab/Postcard/Area/postcard_area_{0}.prefab", theme);
    }

    public static string GetMapTTPostcardPrefabPath(MapTTType mapType, int theme)
    {
        // The map type's int value is both the folder and part of the file name, so mapType 2 with
        // theme 7 gives Prefab/Postcard/MapTT/2/maptt_2_7.prefab.
        return string.Format("Prefab/Postcard/MapTT/{0}/maptt_{0}_{1}.prefab", (int)mapType, theme);
    }

    /// <summary>
    /// 获取剧情明信片图片路径
    /// </summary>
    /// <param name="type">好友类型</param>
    /// <param name="plotIdx">剧情索引</param>
    /// <returns></returns>
    public static string GetPlotPostcardIconPath(FriendType type, int plotIdx)
    {
        // The folder is the enum member's name, not its number, so renaming a FriendType member
        // changes the path.
        return string.Format("Postcard/Plot/{0}/{1}", type.ToString(), plotIdx.ToString());
    }

    /// <summary>
    /// 获取植物明信片图片路径
    /// </summary>
    /// <param name="theme">植物主题</param>
    /// <returns></returns>
    public static string GetPlantPostcardIconPath(int theme)
    {
        return string.Format("Postcard/Plant/{0}", theme.ToString());
    }

    /// <summary>
    /// 获取精灵明信片图片路径
    /// </summary>
    /// <param name="theme">精灵主题</param>
    /// <returns></returns>
    public static string GetSpritePostcardIconPath(int theme)
    {
        return string.Format("Postcard/Sprite/{0}", theme.ToString());
    }

}
