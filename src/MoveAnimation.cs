/*
 * Moves this transform between its local position captured at Awake and targetPos. The move is
 * either instant or a DOTween local move over duration. Any tween already running on the transform
 * is killed first. Both positions are Vector2, so each move sets local z to 0.
 */
using DG.Tweening;
using UnityEngine;

[DisallowMultipleComponent]
public class MoveAnimation : MonoBehaviour
{
	public float duration = 0.25f;

	public Vector2 targetPos;

	private Vector2 m_defaultLocalPos;

	private void Awake()
	{
		m_defaultLocalPos = base.transform.localPosition;
	}

	public void MoveToDefault(bool immediate = false)
	{
		if (DOTween.IsTweening(base.transform))
		{
			base.transform.DOKill();
		}
		if (immediate)
		{
			base.transform.localPosition = m_defaultLocalPos;
		}
		else
		{
			base.transform.DOLocalMove(m_defaultLocalPos, duration);
		}
	}

	public void MoveToTarget(bool immediate = false)
	{
		if (DOTween.IsTweening(base.transform))
		{
			base.transform.DOKill();
		}
		if (immediate)
		{
			base.transform.localPosition = targetPos;
		}
		else
		{
			base.transform.DOLocalMove(targetPos, duration);
		}
	}
}
