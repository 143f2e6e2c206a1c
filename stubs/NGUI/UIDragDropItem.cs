// Stand-in for NGUI's UIDragDropItem, UIDragDropRoot and UIDragObject: a dragged item follows the drag.
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction
    {
        None,
        Horizontal,
        Vertical,
        PressAndHold,
    }

    public Restriction restriction = Restriction.None;

    protected Transform mTrans;

    protected virtual void Start()
    {
        mTrans = transform;
    }

    protected virtual void OnDrag(Vector2 delta)
    {
        if (!enabled)
        {
            return;
        }
        // Here restriction zeroes one axis of each move; NGUI's item uses it only to decide
        // whether a drag may start.
        if (restriction == Restriction.Horizontal) delta.y = 0f;
        else if (restriction == Restriction.Vertical) delta.x = 0f;
        mTrans.localPosition += new Vector3(delta.x, delta.y, 0f);
    }
}

public class UIDragDropRoot : MonoBehaviour
{
    public static Transform root;
}

public class UIDragObject : MonoBehaviour
{
    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }
}
