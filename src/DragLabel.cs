/*
 * Forwards its drag deltas to the DragLabelRoot it finds through ExParentComponet at Awake.
 */
using UnityEngine;

public class DragLabel : MonoBehaviour
{
    public DragLabelRoot dragRoot;

    private void Awake()
    {
        dragRoot = base.transform.ExParentComponet<DragLabelRoot>();
    }

    private void OnDrag(Vector2 delta)
    {
        dragRoot.OnDrag(delta);
    }
}
