/*
 * Keeps one cached instance of the prefab under the UI root, created on first use. Play shows the
 * instance and runs "animation_2" when active is true, and runs "animation_1" otherwise.
 */
using UnityEngine;
using System;

public class SceneChangeAnimation2 {
    public const string PrefabPath = "Prefab/Animation/scene_change_animation2.prefab";
    static Transform m_trans;
    /// <summary>
    /// If the cached instance was destroyed, Unity's null check is true, so it is recreated here.
    /// </summary>
    static Transform GetTransform() {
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
        if (active) {
            trans.ExSetActive(true);
            trans.ExPlaySpineAnim("animation_2", onFinishCallback);
        } else {
            // The object is hidden only after "animation_1" finishes, and only then does the
            // optional callback run.
            trans.ExPlaySpineAnim("animation_1", () => {
                trans.ExSetActive(false);
                if (onFinishCallback != null)
                    onFinishCallback();
            });
        }
    }
}
