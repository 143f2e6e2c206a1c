// Stand-in for NGUI's UIGrid: places its active children in cells, by rows or by columns.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
        CellSnap,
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

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly = false;
    public bool hideInactive = true;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    protected virtual void Start()
    {
        Reposition();
    }

    public List<Transform> GetChildList()
    {
        return ChildList(transform, hideInactive, sorting, onCustomSort);
    }

    // The children of t (the active ones only, with hideInactive), in the order sorting gives.
    internal static List<Transform> ChildList(Transform t, bool hideInactive, Sorting sorting, System.Comparison<Transform> onCustomSort)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (!hideInactive || child.gameObject.activeSelf)
            {
                list.Add(child);
            }
        }
        switch (sorting)
        {
            case Sorting.Alphabetic: list.Sort((a, b) => string.CompareOrdinal(a.name, b.name)); break;
            case Sorting.Horizontal: list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x)); break;
            case Sorting.Vertical: list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y)); break;
            case Sorting.Custom: if (onCustomSort != null) list.Sort(onCustomSort); break;
        }
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    // Horizontal fills rows of maxPerLine cells left to right, then goes down; Vertical fills
    // columns top to bottom, then goes right; CellSnap rounds each child to its nearest cell.
    public virtual void Reposition()
    {
        List<Transform> list = GetChildList();
        int x = 0;
        int y = 0;
        foreach (Transform t in list)
        {
            Vector3 pos = t.localPosition;
            if (arrangement == Arrangement.CellSnap)
            {
                if (cellWidth > 0f) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
                if (cellHeight > 0f) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
            }
            else if (arrangement == Arrangement.Horizontal)
            {
                pos = new Vector3(cellWidth * x, -cellHeight * y, pos.z);
            }
            else
            {
                pos = new Vector3(cellWidth * y, -cellHeight * x, pos.z);
            }
            // Children are always placed at once here; with animateSmoothly set, NGUI's grid
            // springs them to their cells with SpringPosition instead.
            t.localPosition = pos;
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
        if (onReposition != null) onReposition();
    }
}
