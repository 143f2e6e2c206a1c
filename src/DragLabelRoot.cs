/*
 * Lets a label inside a clipped UIPanel be dragged along one axis, with DragLabel children
 * forwarding their drag deltas here. Start derives two limit positions from the panel view size,
 * clip region and label size. Dragging is enabled only when the label is larger than the panel on
 * that axis. OnDrag moves the label along the chosen axis, and Strict then clamps it between the
 * limits.
 */
using UnityEngine;

public class DragLabelRoot : MonoBehaviour
{
    public DragMoveType dragType = DragMoveType.MVertical;
    private UILabel label;

    private Vector3 startPos;
    private Vector3 endPos;
    private bool cDrag;

    private void Start()
    {
        label = base.transform.ExLabel();
        var panelSize = GetComponent<UIPanel>().GetViewSize();
        var clipRegion = GetComponent<UIPanel>().finalClipRegion;
        var labelSize = label.localSize;

        if (dragType == DragMoveType.MHorizontal)
        {
            // startPos sits 10 units inside the panel's top-left corner. endPos shifts the label
            // left by its width, so its far edge stops 10 units inside the right edge.
            startPos = new Vector3(-panelSize.x / 2 + 10, panelSize.y / 2 - 10, 0) + new Vector3(clipRegion.x, clipRegion.y, 0);
            endPos = new Vector3(panelSize.x / 2 - labelSize.x - 10, panelSize.y / 2 - 10, 0) + new Vector3(clipRegion.x, clipRegion.y, 0);
            if(labelSize.x <= panelSize.x)
            {
                cDrag = false;
            }
            else
            {
                cDrag = true;
            }
        }
        else
        {
            startPos = new Vector3(-panelSize.x / 2 + 10, panelSize.y / 2 - 10, 0) + new Vector3(clipRegion.x, clipRegion.y, 0);
            // For example, with panel height 200, label height 500 and clip y 0, startPos.y is 90
            // and endPos.y is -100 + 500 + 10 = 410.
            endPos = new Vector3(-panelSize.x / 2 + 10, -panelSize.y / 2 + labelSize.y + 10, 0) + new Vector3(clipRegion.x, clipRegion.y, 0);
            if(labelSize.y <= panelSize.y)
            {
                cDrag = false;
            }
            else
            {
                cDrag = true;
            }
        }
    }

    public void OnDrag(Vector2 delta)
    {
        Vector3 offset;
        if (dragType == DragMoveType.MHorizontal)
        {
            offset = new Vector3(delta.x, 0f);
        }
        else
        {
            offset = new Vector3(0f, delta.y);
        }
        if (cDrag)
        {
            label.transform.localPosition += offset;
            Strict();
        }
    }

    public void Strict()
    {
        if(dragType == DragMoveType.MHorizontal)
        {
            if (label.transform.localPosition.x > startPos.x)
            {
                label.transform.localPosition = startPos;
            }
            else if (label.transform.localPosition.x < endPos.x)
            {
                label.transform.localPosition = endPos;
            }
        }
        else
        {
            // Vertically the label moves upward, so y is kept between startPos.y and the larger
            // endPos.y. Clamping resets both coordinates to the limit.
            if (label.transform.localPosition.y < startPos.y)
            {
                label.transform.localPosition = startPos;
            }
            else if (label.transform.localPosition.y > endPos.y)
            {
                label.transform.localPosition = endPos;
            }
        }
    }
}
