// Stand-in for NGUI's UITable: places its active children in columns, each cell as large as its
// largest widget bounds.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
    public enum Direction
    {
        Down,
        Up,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
        Horizontal,
        Vertical,
        Custom,
    }

    public delegate void OnReposition();

    public int columns = 0;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public bool hideInactive = true;
    public Vector2 padding = Vector2.zero;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    protected virtual void Start()
    {
        Reposition();
    }

    public List<Transform> GetChildList()
    {
        // The two Sorting enums have the same members in the same order.
        return UIGrid.ChildList(transform, hideInactive, (UIGrid.Sorting)sorting, onCustomSort);
    }

    // With no column count, all children go in one row.
    public virtual void Reposition()
    {
        List<Transform> list = GetChildList();
        int cols = columns > 0 ? columns : Mathf.Max(1, list.Count);
        int rows = (list.Count + cols - 1) / cols;
        Bounds[] bounds = new Bounds[list.Count];
        float[] colWidth = new float[cols];
        float[] rowHeight = new float[Mathf.Max(1, rows)];
        for (int i = 0; i < list.Count; ++i)
        {
            bounds[i] = NGUIMath.CalculateRelativeWidgetBounds(list[i]);
            colWidth[i % cols] = Mathf.Max(colWidth[i % cols], bounds[i].size.x);
            rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], bounds[i].size.y);
        }
        for (int i = 0; i < list.Count; ++i)
        {
            int col = i % cols;
            int row = i / cols;
            float x = padding.x;
            for (int c = 0; c < col; ++c) x += colWidth[c] + padding.x * 2f;
            float y = padding.y;
            for (int r = 0; r < row; ++r) y += rowHeight[r] + padding.y * 2f;
            Vector3 pos = list[i].localPosition;
            pos.x = x - bounds[i].min.x;
            pos.y = direction == Direction.Down ? -y - bounds[i].max.y : y - bounds[i].min.y;
            list[i].localPosition = pos;
        }
        if (onReposition != null) onReposition();
    }
}
