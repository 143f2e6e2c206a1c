/*
 * Shows a button as up or down by activating only the child whose name matches the current state
 * and deactivating every other child. OnClick flips the state, SetStatus sets it directly, and
 * both reapply it through Refresh.
 */
using UnityEngine;

public class BtnUpDownTab : MonoBehaviour
{
	public const string DOWN_NAME = "down";

	public const string UP_NAME = "up";

	[SerializeField]
	private BtnUpDownType m_type;

	private void Start()
	{
		Refresh();
	}

	public void OnClick()
	{
		m_type = ((m_type == BtnUpDownType.Down) ? BtnUpDownType.Up : BtnUpDownType.Down);
		Refresh();
	}

	public void SetStatus(BtnUpDownType type)
	{
		m_type = type;
		Refresh();
	}

	public void Refresh()
	{
		string handleName = (m_type == BtnUpDownType.Up) ? UP_NAME : DOWN_NAME;
		int i = 0;
		int childCount = base.transform.childCount;
		Transform child;
		for (; i < childCount; i++)
		{
			child = base.transform.GetChild(i);
			if (child.name == handleName)
			{
				child.gameObject.SetActive(value: true);
			}
			else
			{
				child.gameObject.SetActive(value: false);
			}
		}
	}
}
