/*
 * Fits the required BoxCollider2D's offset and size to this transform's relative widget bounds.
 * This happens once at Start unless bStartRefresh is off, and again on each Refresh call.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class Box2DAdptiveUIWidght : MonoBehaviour
{
	public bool bStartRefresh = true;

	private BoxCollider2D m_box2d;

	private void Start()
	{
		if (bStartRefresh)
		{
			Refresh();
		}
	}

	public void Refresh()
	{
		if (m_box2d == null)
		{
			m_box2d = GetComponent<BoxCollider2D>();
		}
		if (m_box2d != null)
		{
			Bounds widgetBoundsRelative = UtilTools.GetWidgetBoundsRelative(base.transform);
			m_box2d.offset = widgetBoundsRelative.center;
			m_box2d.size = widgetBoundsRelative.size;
		}
	}
}
