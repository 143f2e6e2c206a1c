using UnityEngine;
using XLua;

[ExecuteInEditMode]
#if Hotfix_Safe
[Hotfix]
#endif
public class DragItemMono : MonoBehaviour
{
    [SerializeField]
    DragMono m_dragMono;

    #region Methods

    void Start()
    {
        if (m_dragMono == null)
        {
            m_dragMono = this.transform.ExParentComponet<DragMono>();
        }
    }

    public void OnDrag(Vector2 delta)
    {
        if (m_dragMono != null)
        {
            m_dragMono.OnDrag(delta);
        }
    }

    public void OnPress(bool bPress)
    {
        if (m_dragMono != null)
        {
            m_dragMono.OnPress(bPress);
        }
    }

    #endregion Methods
}
