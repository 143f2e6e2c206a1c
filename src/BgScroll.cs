/*
 * Scrolls two background transforms endlessly along one axis. Each frame bg1 moves by speed times
 * the frame time, and Restrict then places bg2 one widget size behind it on the side it came from.
 * The two swap roles once both sit on the same side of the origin, so the copy that was trailing
 * takes the lead.
 */
using UnityEngine;

public class BgScroll : MonoBehaviour
{
	public BgScrollType type;

	public Transform bg1;

	public Transform bg2;

	public float speed = 100f;

	private Vector2 m_size;

	private void Start()
	{
		m_size = UtilTools.GetWidgetSizeRelative(bg1);
		bg1.localPosition = Vector3.zero;
		Restrict();
	}

	private void Update()
	{
		if (!(bg1 == null) && !(bg2 == null))
		{
			float num = speed * Time.deltaTime;
			if (type == BgScrollType.Horizon)
			{
				bg1.localPosition += new Vector3(num, 0f, 0f);
			}
			else
			{
				bg1.localPosition += new Vector3(0f, num, 0f);
			}
			Restrict();
		}
	}

	private void Restrict()
	{
		if (type == BgScrollType.Horizon)
		{
			if (speed > 0f)
			{
				bg2.localPosition = bg1.localPosition - new Vector3(m_size.x, 0f, 0f);
			}
			else
			{
				bg2.localPosition = bg1.localPosition + new Vector3(m_size.x, 0f, 0f);
			}
		}
		else
		{
			if (speed > 0f)
			{
				bg2.localPosition = bg1.localPosition - new Vector3(0f, m_size.y, 0f);
			}
			else
			{
				bg2.localPosition = bg1.localPosition + new Vector3(0f, m_size.y, 0f);
			}
		}
		// Both having the same sign means bg1 is more than one size past zero. For example, with
		// width 100 and bg1 at x 101, bg2 is at 1. Swapping makes bg2 the new bg1 nearest the
		// origin.
		if ((bg1.localPosition.x > 0f && bg2.localPosition.x > 0f) || (bg1.localPosition.x < 0f && bg2.localPosition.x < 0f) || (bg1.localPosition.y > 0f && bg2.localPosition.y > 0f) || (bg1.localPosition.y < 0f && bg2.localPosition.y < 0f))
		{
			Transform transform = bg1;
			bg1 = bg2;
			bg2 = transform;
		}
	}
}
