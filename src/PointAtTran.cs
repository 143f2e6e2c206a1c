/*
 * Keeps this object's world position on a target transform, snapping once in DoPointAt and again
 * every frame. Rotation is not copied.
 */
using UnityEngine;

public class PointAtTran : MonoBehaviour
{
	public void DoPointAt(Transform trans)
	{
		this.m_targetTran = trans;
		this.Refresh();
	}

	private void Update()
	{
		this.Refresh();
	}

	public void Refresh()
	{
		if (this.m_targetTran != null)
		{
			if (base.transform.position != this.m_targetTran.position)
			{
				base.transform.position = this.m_targetTran.position;
			}
		}
	}

	private Transform m_targetTran;
}
