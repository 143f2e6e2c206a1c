using UnityEngine;

/// <summary>
/// Sizes and places this widget around the bounds of content, plus the four offsets.
/// </summary>
public class ContentResizeBg : MonoBehaviour
{
	public float topOffset;

	public float bottomOffset;

	public float leftOffset;

	public float rightOffset;

	public Transform content;

	public void Refresh()
	{
		UIWidget uIWidget = base.transform.GetComponent<UIWidget>();
		if (uIWidget == null)
		{
			return;
		}
		Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(content);
		Vector3 vector = base.transform.parent.InverseTransformPoint(bounds.center + bounds.size / 2f);
		Vector3 vector2 = base.transform.parent.InverseTransformPoint(bounds.center - bounds.size / 2f);
		UIWidget uIWidget2 = content.ExComponet<UIWidget>();
		// For a label, the printed text width replaces the widget width, so the background hugs
		// the text, not the label box.
		if (uIWidget2 is UILabel)
		{
			UILabel uILabel = uIWidget2 as UILabel;
			if (uILabel.pivot == UIWidget.Pivot.TopLeft)
			{
				float num = vector2.x;
				Vector2 printedSize = uILabel.printedSize;
				vector.x = num + printedSize.x;
			}
			else if (uILabel.pivot == UIWidget.Pivot.TopRight)
			{
				float x = vector.x;
				Vector2 printedSize2 = uILabel.printedSize;
				vector2.x = x - printedSize2.x;
			}
		}
		UIWidget.Pivot pivot = uIWidget.pivot;
		// Pivot is set to TopLeft while placing and sizing, so the position is the top-left
		// corner; the original pivot is put back afterwards.
		uIWidget.pivot = UIWidget.Pivot.TopLeft;
		base.transform.localPosition = new Vector3(vector2.x - leftOffset, vector.y + topOffset, base.transform.localPosition.z);
		// Width and height are truncated to whole units.
		uIWidget.height = (int)(vector.y - vector2.y + bottomOffset + topOffset);
		uIWidget.width = (int)(vector.x - vector2.x + leftOffset + rightOffset);
		uIWidget.pivot = pivot;
		if (uIWidget.hasBoxCollider && uIWidget.autoResizeBoxCollider)
		{
			uIWidget.ResizeCollider();
		}
	}
}
