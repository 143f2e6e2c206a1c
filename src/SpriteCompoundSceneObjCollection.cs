/*
 * Static registries of live scene objects: sprites are keyed by uid, while flowers, energy and
 * experience items are kept in lists. Sprites load asynchronously; the other items load
 * synchronously from fixed prefab paths and return null if the prefab is missing. Each item's
 * OnDestroyCallbakc removes it from its list before forwarding to the caller's callback, so
 * destroying an item keeps the lists in step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;


public class SpriteCompoundSceneObjCollection
{
    /// <summary>
    /// Holds the last SpriteControl instantiated for each uid; a repeated uid overwrites the
    /// earlier entry, and no method here removes entries.
    /// </summary>
    public static Dictionary<int, SpriteControl>
        spriteDic = new Dictionary<int, SpriteControl>();

    public static List<FlowerControl> flowerSceneList = new List<FlowerControl>();

    public static List<EnegyControl> enegySceneList = new List<EnegyControl>();

    public static List<ExpControl> expSceneList = new List<ExpControl>();
    //根据gid生成SpriteItem
    public static void InstSprite(Transform parent, int gid, int lv, int uid, Action<GameObject> onComplete = null)
    {
        string path = SpriteHelper.GetSpScenePath(gid, lv);
        path = path + ".prefab";
        ResourcesMgr.LoadAssetAsync<GameObject>(path, temp =>
        {
            // The load finishes later, so if the parent has been destroyed meanwhile, no sprite is
            // created and onComplete is never called.
            if (parent == null)
            {
                return;
            }

            GameObject go = GameObject.Instantiate(temp);
            go.transform.localPosition = Vector3.zero;
            go.name = uid.ToString();
            go.transform.ExSetParent(parent);
            go.transform.ExSetActive(true);

            // The prefab must carry SpriteControl; the ids are copied onto it before it is
            // registered and before onComplete runs.
            SpriteControl sp = go.GetComponent<SpriteControl>();
            sp.uid = uid;
            sp.gid = gid;
            sp.lv = lv;

            spriteDic[uid] = sp;
            if (onComplete != null)
            {
                onComplete(go);
            }
        });
    }
    //创建场景道具花朵 不掉落 可以直接拖动
    public static FlowerControl CreateSceneFlower(int gid, Action<FlowerControl> onDestroy)
    {
        GameObject flwoerRes = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/flower_scene_item.prefab");
        if (flwoerRes == null)
        {
            return null;
        }
        var flower = UnityEngine.Object.Instantiate(flwoerRes).transform;
        flower.ExSetIconLimit(gid);
        var fl =  flower.ExComponet<FlowerControl>();
        fl.gid = gid;
        fl.name = gid.ToString();
        // The wrapper removes the flower from flowerSceneList before forwarding it to the caller's
        // onDestroy.
        fl.OnDestroyCallbakc = p =>
        {
            flowerSceneList.Remove(p);
            if (onDestroy != null)
            {
                onDestroy(p);
            }
        };
        flowerSceneList.Add(fl);
        return fl;
    }
    //创建场景道具花朵 带掉落效果
    public static FlowerControl DropSceneFlower(int  gid, Action<FlowerControl>  onDestroy, Transform parent)
    {
        var fl= CreateSceneFlower(gid, onDestroy);
        fl.transform.ExSetParent(parent);
        // The drop starts at UICamera.lastWorldPosition, and the target is a random point within
        // 100 units of it in parent-local space, clamped into the first area.
        fl.transform.position = UICamera.lastWorldPosition;
        fl.transform.ExBoxActive(false);
        // For example, a start at (10,0) and a unit-circle sample of (0.5,-0.2) give (60,-20)
        // before clamping.
        var target = (Vector2) fl.transform.localPosition + Random.insideUnitCircle * 100f;
        target = fl.CheckPosInvalidate(target);
        // ExBoxActive is off during the flight and is turned back on only once the drop animation
        // completes.
        fl.PlayFlowerDropAnimation(target,()=>{
            fl.transform.ExBoxActive(true);
        });
        // Completing the fade destroys the flower, which triggers the list removal set up in
        // CreateSceneFlower.
        fl.transform.ExPlayFadeInOut(false,() =>
        {
            UnityEngine.Object.Destroy(fl.gameObject);
        },1,5);
        return fl;
    }
    //创建场景能量
    public static EnegyControl CreateEnegy(int gid, Action<EnegyControl> onDestroy)
    {
        GameObject egyRes = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/enegy_scene_item.prefab");
        if (egyRes == null)
        {
            return null;
        }

        // The icon and the stored gid come from the config's SpriteEnegyGid for the given gid, not
        // from the gid passed in.
        int enegyIconId = SpriteCompoundItem.GetCfg(gid).SpriteEnegyGid;
        var egy = UnityEngine.Object.Instantiate(egyRes).transform;
        egy.ExSetIconLimit(enegyIconId);
        var e = egy.ExComponet<EnegyControl>();
        e.gid = enegyIconId;
        e.name = egyRes.name;
        e.OnDestroyCallbakc = p =>
        {
            // Removal runs before the caller's callback, so enegySceneList no longer holds the
            // item when onDestroy sees it.
            enegySceneList.Remove(p);
            if (onDestroy != null)
            {
                onDestroy(p);
            }
        };
        enegySceneList.Add(e);
        return e;
    }
    //创建场景经验
    public static ExpControl CreateExp(int exp, Action<ExpControl> onDestroy)
    {
        GameObject expRes = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/exp_scene_item.prefab");
        if (expRes == null)
        {
            return null;
        }

        var item = UnityEngine.Object.Instantiate(expRes).transform;
        var ex = item.ExComponet<ExpControl>();
        // The amount is stored as given; unlike flowers and energy, no icon is set here.
        ex.exp = exp;
        ex.name = expRes.name;
        ex.OnDestroyCallbakc = expCon =>
        {
            // Removal runs before the caller's callback, so expSceneList no longer holds the item
            // when onDestroy sees it.
            expSceneList.Remove(expCon);
            if (onDestroy != null)
            {
                onDestroy(expCon);
            }
        };
        expSceneList.Add(ex);
        return ex;
    }
}
