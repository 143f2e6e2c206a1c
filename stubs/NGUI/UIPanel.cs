// Stand-in for NGUI's UIPanel: depth, sorting order, alpha and the clipping rectangle; nothing is drawn.
using UnityEngine;

public class UIPanel : UIRect
{
    public enum RenderQueue
    {
        Automatic,
        StartAt,
        Explicit,
    }

    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);
    public delegate Material OnCreateMaterial(UIWidget widget, Material mat);

    [SerializeField] float mAlpha = 1f;
    [SerializeField] int mDepth = 0;
    [SerializeField] int mSortingOrder = 0;
    [SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
    // Center (x, y) and size (z, w) of the clipping rectangle, before the clip offset.
    [SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public int sortingOrder
    {
        get { return mSortingOrder; }
        set { mSortingOrder = value; }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return mClipping; }
        set { mClipping = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    // The visible rectangle in the panel's space; an unclipped panel sees the whole screen.
    public Vector4 finalClipRegion
    {
        get
        {
            if (mClipping == UIDrawCall.Clipping.None)
            {
                return new Vector4(0f, 0f, Screen.width, Screen.height);
            }
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    public Vector2 GetViewSize()
    {
        Vector4 cr = finalClipRegion;
        return new Vector2(cr.z, cr.w);
    }

    public void SetRect(float x, float y, float width, float height)
    {
        mClipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    // How far a rectangle (in the panel's space) must move to sit within the view: content
    // smaller than the view stays inside it, larger content leaves no empty edge.
    public virtual Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 cr = finalClipRegion;
        Vector2 viewMin = new Vector2(cr.x - cr.z * 0.5f, cr.y - cr.w * 0.5f);
        Vector2 viewMax = new Vector2(cr.x + cr.z * 0.5f, cr.y + cr.w * 0.5f);
        return new Vector3(ConstrainAxis(min.x, max.x, viewMin.x, viewMax.x), ConstrainAxis(min.y, max.y, viewMin.y, viewMax.y), 0f);
    }

    static float ConstrainAxis(float min, float max, float viewMin, float viewMax)
    {
        if (max - min > viewMax - viewMin)
        {
            if (min > viewMin) return viewMin - min;
            if (max < viewMax) return viewMax - max;
        }
        else
        {
            if (min < viewMin) return viewMin - min;
            if (max > viewMax) return viewMax - max;
        }
        return 0f;
    }
}
