// Stand-in for NGUI's UIRect: the base of widgets and panels (alpha and anchoring).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public enum AnchorUpdate
    {
        OnEnable,
        OnUpdate,
        OnStart,
    }

    public AnchorUpdate updateAnchors = AnchorUpdate.OnUpdate;

    // The transform this rect is anchored to (null when it is not anchored).
    public Transform anchorTarget;

    public abstract float alpha { get; set; }

    public void SetAnchor(Transform t)
    {
        anchorTarget = t;
    }

    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        anchorTarget = go != null ? go.transform : null;
    }
}
