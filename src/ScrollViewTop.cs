/*
 * Records the local position when a drag starts. When the drag ends on a scroll view that does not
 * move vertically and uses MomentumAndSpring, it springs back to that position with strength 8.
 */
using UnityEngine;
using XLua;

[RequireComponent(typeof(UIScrollView))]
[ExecuteInEditMode]
public class ScrollViewTop : MonoBehaviour {
    public UIScrollView scrollView;
    UnityEngine.Vector3 startPos = UnityEngine.Vector3.zero;
    
    void Awake() {
        if (scrollView == null) {
            scrollView = transform.GetComponent<UIScrollView>();
        }
    }

    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable keeps the handlers from stacking across
    /// enable cycles.
    /// </summary>
    void OnEnable() {
        if(scrollView != null) {
            scrollView.onDragStarted += OnDragStart;
            scrollView.onDragFinished += OnDragFinished;
        }
    }

    void OnDisable() {
        if (scrollView != null) {
            scrollView.onDragStarted -= OnDragStart;
            scrollView.onDragFinished -= OnDragFinished;
        }
    }

    void OnDragStart() {
        startPos = transform.localPosition;
    }

    void OnDragFinished() {
        // The scroll view may be missing if none was assigned and none was found, so it is
        // null-checked again here.
        if(scrollView != null 
            && !scrollView.shouldMoveVertically
            && scrollView.dragEffect == UIScrollView.DragEffect.MomentumAndSpring) {
            SpringPanel.Begin(gameObject, startPos, 8f);
        }
    }
}
