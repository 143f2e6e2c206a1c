/*
 * On demand, Refresh passes up, this transform and offset to UtilTools.SetWidgetUpDown.
 */
using UnityEngine;

public class BlockAline : MonoBehaviour
{
	public Transform up;

	public float offset = 10f;

	public void Refresh()
	{
		UtilTools.SetWidgetUpDown(up, base.transform, offset);
	}
}
