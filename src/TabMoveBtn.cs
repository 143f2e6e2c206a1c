/*
 * On click, slides a serialized node to this button's local position over moveTime. The node's
 * scale is squashed during the first half and returns to 1 during the second.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 页签移动按钮
/// </summary>
public class TabMoveBtn : MonoBehaviour
{
    /// <summary>
    /// 移动时间
    /// </summary>
    public float moveTime = 0.25f;

    [SerializeField]
    Transform m_moveNode;

    public void OnClick()
    {
        if (m_moveNode == null)
        {
            return;
        }

        m_moveNode.DOLocalMove(transform.localPosition, moveTime);
        m_moveNode.DOScale(new Vector3(1.1f, 0.8f), moveTime / 2.0f);
        m_moveNode.DOScale(1, moveTime / 2.0f).SetDelay(moveTime / 2.0f);
    }
}
