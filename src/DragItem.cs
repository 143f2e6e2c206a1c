/*
 * Forwards drag and press messages on this object to a DragPanel, which Awake fills in through
 * ExParentComponet when none is assigned.
 */
using UnityEngine;

public class DragItem : MonoBehaviour
{
	public DragPanel m_dragPanel;
	// Use this for initialization
	void Awake()
	{
		if(m_dragPanel == null)
		{
			m_dragPanel = transform.ExParentComponet<DragPanel>();
		}
	}

    void OnDrag(Vector2 delta)
	{
        m_dragPanel.OnDrag(delta);
    }

	void OnPress(bool bPress)
	{
		m_dragPanel.OnPress (bPress);
	}
}
