// Stand-in for NGUI's UIWidget: a rectangle with a size, pivot, depth and color; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public enum AspectRatioSource
    {
        Free,
        BasedOnWidth,
        BasedOnHeight,
    }

    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected Pivot mPivot = Pivot.Center;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth = 0;
    [SerializeField] protected Material mMat;

    public bool autoResizeBoxCollider = false;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public virtual int width
    {
        get { return mWidth; }
        // Stored as given, even zero or negative, whereas NGUI raises a width below the widget's
        // minimum to that minimum.
        set { mWidth = value; }
    }

    public virtual int height
    {
        get { return mHeight; }
        // Likewise, no minimum height is applied.
        set { mHeight = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector2 localSize
    {
        get { return new Vector2(width, height); }
    }

    // Where the pivot sits inside the rectangle: (0, 1) is the top left corner, (1, 0) the bottom right.
    public Vector2 pivotOffset
    {
        get
        {
            int i = (int)mPivot;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }
    }

    // The four corners in world space: bottom left, top left, top right, bottom right.
    public Vector3[] worldCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * width;
            float y0 = -po.y * height;
            float x1 = x0 + width;
            float y1 = y0 + height;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(x0, y0, 0f),
                t.TransformPoint(x0, y1, 0f),
                t.TransformPoint(x1, y1, 0f),
                t.TransformPoint(x1, y0, 0f),
            };
        }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    public virtual Texture mainTexture
    {
        get { return mMat != null ? mMat.mainTexture : null; }
        set { throw new System.NotImplementedException(GetType() + " has no main texture of its own"); }
    }

    public bool hasBoxCollider
    {
        get { return GetComponent<BoxCollider>() != null || GetComponent<BoxCollider2D>() != null; }
    }

    // Fits the box collider to the widget's rectangle.
    public void ResizeCollider()
    {
        Vector2 po = pivotOffset;
        Vector3 center = new Vector3((0.5f - po.x) * width, (0.5f - po.y) * height, 0f);
        BoxCollider box = GetComponent<BoxCollider>();
        if (box != null)
        {
            box.center = center;
            box.size = new Vector3(width, height, 0f);
        }
        BoxCollider2D box2d = GetComponent<BoxCollider2D>();
        if (box2d != null)
        {
            box2d.offset = center;
            box2d.size = new Vector2(width, height);
        }
    }

    public virtual void MakePixelPerfect()
    {
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), Mathf.Round(pos.z));
    }
}
