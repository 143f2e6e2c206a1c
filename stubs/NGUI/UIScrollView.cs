// Stand-in for NGUI's UIScrollView: moves its panel's content within the clipped view when dragged
// or told to, and reports drags.
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public enum DragEffect
    {
        None,
        Momentum,
        MomentumAndSpring,
    }

    public enum ShowCondition
    {
        Always,
        OnlyIfNeeded,
        WhenDragging,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public bool restrictWithinPanel = true;
    // When false, a finished drag leaves the content where it is.
    public bool springBack = true;

    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    // The bounds of the content, in the panel's space.
    public Bounds bounds
    {
        get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); }
    }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
    }

    public bool shouldMoveHorizontally
    {
        get { return canMoveHorizontally && bounds.size.x > panel.finalClipRegion.z; }
    }

    public bool shouldMoveVertically
    {
        get { return canMoveVertically && bounds.size.y > panel.finalClipRegion.w; }
    }

    // Moves the content by relative (the view stays where it is on screen).
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        UIPanel p = panel;
        Vector2 co = p.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        p.clipOffset = co;
    }

    // Brings the content's top left corner to the view's top left corner.
    public void ResetPosition()
    {
        Bounds b = bounds;
        Vector4 cr = panel.finalClipRegion;
        Vector3 offset = Vector3.zero;
        if (canMoveHorizontally) offset.x = (cr.x - cr.z * 0.5f) - b.min.x;
        if (canMoveVertically) offset.y = (cr.y + cr.w * 0.5f) - b.max.y;
        MoveRelative(offset);
    }

    public bool RestrictWithinBounds(bool instant)
    {
        Bounds b = bounds;
        Vector3 constraint = panel.CalculateConstrainOffset(b.min, b.max);
        if (!canMoveHorizontally) constraint.x = 0f;
        if (!canMoveVertically) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f)
        {
            return false;
        }
        if (instant)
        {
            MoveRelative(constraint);
        }
        else
        {
            SpringPanel.Begin(gameObject, transform.localPosition + constraint, 13f);
        }
        return true;
    }

    // Like RestrictWithinBounds, and content smaller than the view goes back to its top left.
    public void RestrictWithinBoundsBetter(bool instant = true)
    {
        Bounds b = bounds;
        Vector4 cr = panel.finalClipRegion;
        if ((!canMoveHorizontally || b.size.x <= cr.z) && (!canMoveVertically || b.size.y <= cr.w))
        {
            Vector3 offset = Vector3.zero;
            if (canMoveHorizontally) offset.x = (cr.x - cr.z * 0.5f) - b.min.x;
            if (canMoveVertically) offset.y = (cr.y + cr.w * 0.5f) - b.max.y;
            if (instant) MoveRelative(offset);
            else SpringPanel.Begin(gameObject, transform.localPosition + offset, 13f);
            return;
        }
        RestrictWithinBounds(instant);
    }

    // Springs the content so that its bottom shows, when it is taller than the view.
    public void SpringMoreFocusBottom()
    {
        Bounds b = bounds;
        Vector4 cr = panel.finalClipRegion;
        if (b.size.y <= cr.w)
        {
            return;
        }
        float offset = (cr.y - cr.w * 0.5f) - b.min.y;
        SpringPanel.Begin(gameObject, transform.localPosition + new Vector3(0f, offset, 0f), 8f);
    }

    // No scroll bars are shown headless.
    public void UpdateScrollbars(bool recalculateBounds)
    {
    }

    void OnDragStart()
    {
        if (onDragStarted != null) onDragStarted();
    }

    void OnDrag(Vector2 delta)
    {
        Vector3 offset = new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f);
        MoveRelative(offset);
    }

    void OnDragEnd()
    {
        if (restrictWithinPanel && springBack && dragEffect == DragEffect.MomentumAndSpring)
        {
            RestrictWithinBounds(false);
        }
        if (onDragFinished != null) onDragFinished();
    }
}
