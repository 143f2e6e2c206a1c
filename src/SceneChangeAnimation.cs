/*
 * Loads the prefab once, instantiates it under the UI root and caches its transform statically.
 * Play then sets up a FadeInOutMono on it: fade in when active is true, fade out otherwise, with a
 * 0.1 s fade-in time and the given callback.
 */
using UnityEngine;
using System;

public class SceneChangeAnimation {
    public const string PrefabPath = "Prefab/Animation/scene_change_animation.prefab";
    static Transform m_trans;
    static Transform GetTransform() {
        // Unity's null check is also true for a destroyed instance, so the prefab is loaded again
        // in that case.
        if (m_trans == null) {
            var go = ResourcesMgr.LoadAsset<GameObject>(PrefabPath);
            m_trans = UnityEngine.Object.Instantiate(go).transform;
            m_trans.name = go.name;
            var root = UIRootMgr.GetUIRoot();
            m_trans.ExSetParent(root.transform);
        }
        return m_trans;
    }
    
    public static void Play(bool active, Action onFinishCallback = null) {        
        var trans = GetTransform();
        var fade = trans.ExAddMisCom<FadeInOutMono>();
        fade.fadeType = active ? FadeType.In : FadeType.Out;
        fade.onComplete = onFinishCallback;
        fade.fadeInTime = 0.1f;
        fade.Play();
    }
}
