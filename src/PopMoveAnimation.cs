/*
 * Moves this transform between a stored default local position and that position plus moveOffset,
 * either instantly or with a DOTween local move over duration. The default is captured at Start
 * and can be recaptured with ResetPosition, and the target is always computed from the current
 * default. Every move first kills any tween running on the transform.
 */
using DG.Tweening;
using UnityEngine;

[DisallowMultipleComponent]
public class PopMoveAnimation : MonoBehaviour
{
	public float duration = 0.25f;

	public Vector2 moveOffset;

	public Vector3 defaultLocalPos;
    #region unity_cb
    private void Start()
    {
		defaultLocalPos = base.transform.localPosition;
	}
    #endregion

	#region interface

	public void ResetPosition()
	{
		defaultLocalPos = base.transform.localPosition;
	}

	public void MoveToTarget(bool immediate = false, bool bResetPosition = false)
	{
		if (DOTween.IsTweening(base.transform))
		{
			base.transform.DOKill();
		}
		// Recapturing after the kill takes the position where the stopped tween left the
		// transform.
		if (bResetPosition)
		{
			ResetPosition();
		}
		if (immediate)
		{
			ToTargetImmediate();
		}
		else
		{
			base.transform.DOLocalMove(GetTargetPos(), duration);
		}
	}

	public void MoveToDefault(bool immediate = false)
	{
		if (DOTween.IsTweening(base.transform))
		{
			base.transform.DOKill();
		}
		if (immediate)
		{
			ToDefaultImmediate();
		}
		else
		{
			base.transform.DOLocalMove(defaultLocalPos, duration);
		}
	}

	public void ToTargetImmediate()
	{
		base.transform.localPosition = GetTargetPos();
	}

	public void ToDefaultImmediate()
	{
		base.transform.localPosition = defaultLocalPos;
	}

	public Vector3 GetTargetPos()
	{
		return defaultLocalPos + new Vector3(moveOffset.x, moveOffset.y);
	}

	public bool IsOnDefaultPos()
	{
		return base.transform.localPosition == defaultLocalPos;
	}

	#endregion
}
