// Stand-in for NGUI's NGUIMath: the bounds of the active widgets under a transform.
using UnityEngine;

public static class NGUIMath
{
    // In world space.
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        return CalculateBounds(trans, null, trans.position);
    }

    // In the space of trans.
    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return CalculateBounds(trans, trans, Vector3.zero);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        return CalculateBounds(content, relativeTo, Vector3.zero);
    }

    static Bounds CalculateBounds(Transform content, Transform relativeTo, Vector3 empty)
    {
        if (content == null)
        {
            return new Bounds(empty, Vector3.zero);
        }
        UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>();
        bool any = false;
        Bounds b = new Bounds(empty, Vector3.zero);
        foreach (UIWidget w in widgets)
        {
            if (!w.enabled)
            {
                continue;
            }
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 v = relativeTo != null ? relativeTo.InverseTransformPoint(corner) : corner;
                if (any)
                {
                    b.Encapsulate(v);
                }
                else
                {
                    b = new Bounds(v, Vector3.zero);
                    any = true;
                }
            }
        }
        return b;
    }
}
