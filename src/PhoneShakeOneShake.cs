/*
 * Detects shaking by comparing each frame's accelerometer reading with the previous frame's
 * reading, and raises onShakeEvent after several strong jolts that come close together.
 */
using System;
using System.Collections;
using UnityEngine;

public class PhoneShakeOneShake : GlobalMonoSingleton<PhoneShakeOneShake>
{
	public event Action onShakeEvent;

	public float checkValue = 0.8f;
	public const int MaxCount = 5;
	public int count ;
	
	private Vector3 m_lastAcceleration;
	
	void Update()
	{
		CheckShakeOneShake();
	}
	/// <summary>
	/// Checks the shake one shake.
	/// </summary>
	void CheckShakeOneShake()
	{
		Vector3 acceleration = Input.acceleration;
		Vector3 value = acceleration - m_lastAcceleration;
		m_lastAcceleration = acceleration;
		
		// Only increases on an axis count. For example, y rising from 0.1 to 1.0 gives 0.9, which
		// is above 0.8, while a drop of the same size does not count.
		if(value.x > checkValue || value.y > checkValue || value.z > checkValue)
		{
			// The event fires on the sixth jolt in a row, when count reaches 6, and the count then
			// restarts at zero.
			if (++count > MaxCount)
			{
				ShakeOneShake();
				count = 0;
			}
			// Each jolt restarts the two-second timer, so the count falls back to zero after two
			// seconds without a jolt. The timer is started by name so that StopCoroutine can find
			// it.
			StopCoroutine("ShakeCount");
			StartCoroutine("ShakeCount");
		}
	}

	IEnumerator ShakeCount()
	{
		yield return new WaitForSeconds(2);
		count = 0;
	}
	void ShakeOneShake()
	{
		if (onShakeEvent != null)
		{
			onShakeEvent();
		}
	}

	/// <summary>
	/// 手机震动
	/// </summary>
	public void PhoneVibrate()
	{
		Handheld.Vibrate();
	}
}
