/*
 * Refresh moves and resizes this widget so it frames the content's absolute bounds plus the four
 * offsets, in the parent's local space.
 */
using UnityEngine;

public class ContentResizeBg : MonoBehaviour
{
	public float topOffset;

	public float bottomOffset;

	public float leftOffset;

	public float rightOffset;

	public Transform content;

	public void Refresh()
	{
		UIWidget widget = base.transform.GetComponent<UIWidget>();
		if (widget == null)
		{
			return;
		}
		Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(content);
		Vector3 topRight = base.transform.parent.InverseTransformPoint(bounds.center + bounds.size / 2f);
		Vector3 bottomLeft = base.transform.parent.InverseTransformPoint(bounds.center - bounds.size / 2f);
		UIWidget contentWidget = content.ExComponet<UIWidget>();
		// For a top-left or top-right pivoted label, the width comes from printedSize, measured
		// from the edge the pivot keeps fixed.
		if (contentWidget is UILabel)
		{
			UILabel label = contentWidget as UILabel;
			if (label.pivot == UIWidget.Pivot.TopLeft)
			{
				topRight.x = bottomLeft.x + label.printedSize.x;
			}
			else if (label.pivot == UIWidget.Pivot.TopRight)
			{
				bottomLeft.x = topRight.x - label.printedSize.x;
			}
		}
		UIWidget.Pivot pivot = widget.pivot;
		// The pivot is switched to TopLeft so that the position set below is the top-left corner.
		// The original pivot is restored afterwards.
		widget.pivot = UIWidget.Pivot.TopLeft;
		base.transform.localPosition = new Vector3(bottomLeft.x - leftOffset, topRight.y + topOffset, base.transform.localPosition.z);
		// For example, content spanning y -50 to 30 with top and bottom offsets of 5 gives a
		// height of 90.
		widget.height = (int)(topRight.y - bottomLeft.y + bottomOffset + topOffset);
		widget.width = (int)(topRight.x - bottomLeft.x + leftOffset + rightOffset);
		widget.pivot = pivot;
		if (widget.hasBoxCollider && widget.autoResizeBoxCollider)
		{
			widget.ResizeCollider();
		}
	}
}
