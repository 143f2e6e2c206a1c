/*
 * Passes the drag and press events it receives on to an MDragScrollView. When none is assigned, it
 * fetches one through ExParentComponet.
 */
using UnityEngine;
using XLua;

public class MScrollViewItem : MonoBehaviour {
     
	public MDragScrollView m_scrollView;

    void Awake() {
        if(m_scrollView == null) {
            m_scrollView = transform.ExParentComponet<MDragScrollView>();
        }
    }

    void OnDrag(Vector2 delta) {
        m_scrollView.OnDrag(delta);
    }

    void OnPress(bool bPress) {
        m_scrollView.OnPress(bPress);
    }
}
