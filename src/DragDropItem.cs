/*
 * Divides each drag delta by scale before the base drag handling. A scale left at (0, 0) at Start
 * becomes (1, 1).
 */
using UnityEngine;

public class DragDropItem : UIDragDropItem
{
    public Vector2 scale { get; set; }

    protected override void Start()
    {
        base.Start();
        if (scale == Vector2.zero)
        {
            scale = Vector2.one;
        }
    }

    protected override void OnDrag(Vector2 delta)
    {
        delta = new Vector2(delta.x / scale.x, delta.y / scale.y);
        base.OnDrag(delta);
    }
}
