using UnityEngine;
using XLua;

[ExecuteInEditMode]
#if Hotfix_Safe
[Hotfix]
#endif
public class DragMovePageItem : MonoBehaviour
{
    public DragMovePagePanel m_panel;

    #region MonoBehaviour

    private void Awake()
    {
        if (m_panel == null)
        {
            m_panel = this.transform.ExParentComponet<DragMovePagePanel>();
        }
    }

    private void OnDrag(Vector2 delta)
    {
        m_panel.OnDrag(delta);
    }

    private void OnPress(bool isPressed)
    {
        m_panel.OnPress(isPressed);
    }

    #endregion MonoBehaviour


}
