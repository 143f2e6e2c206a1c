/*
 * Holds a UIPanel, found from a parent in Start when unassigned; OnMove is an empty overridable
 * hook.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WrapContent : MonoBehaviour
{
    public UIPanel panel;

    void Start()
    {
        if (panel == null)
        {
            panel = transform.ExParentComponet<UIPanel>();
        }
    }

    public virtual void OnMove()
    {
        
    }
}
