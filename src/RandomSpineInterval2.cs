/*
 * Makes a Spine skeleton on the same GameObject switch to a random looping animation at random
 * intervals. Awake lists every animation in the skeleton data, Start draws the first countdown,
 * and Update plays a new random pick on track 0 each time the countdown runs out, then draws
 * another.
 */
using System;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UnityEngine;

public class RandomSpineInterval2 : MonoBehaviour
{
	/// <summary>
	/// Bounds of each countdown in seconds, passed as x and y to RandomUtil.RandomFloat.
	/// </summary>
	public Vector2 randomInterval;

    private List<string> m_randomAnimation;
	private float m_curRemainTime;
	private SkeletonAnimation m_skeletonAnim;

	private void Awake()
	{
		m_skeletonAnim = GetComponent<SkeletonAnimation>();
        m_randomAnimation = new List<string>();
        foreach(var animation in m_skeletonAnim.skeleton.data.animations)
        {
            m_randomAnimation.Add(animation.name);
        }
	}

	private void Start()
	{
		RandomTime();
	}

	void Update ()
	{
		m_curRemainTime -= Time.deltaTime;

		if (m_curRemainTime <= 0)
		{
			RandomTime();
			PlayAgain();
		}
	}

	/// <summary>
	/// 随机下次使用时间
	/// </summary>
	public void RandomTime()
	{
		m_curRemainTime = RandomUtil.RandomFloat(randomInterval.x, randomInterval.y);
	}

	public void PlayAgain()
	{
		if (m_skeletonAnim != null)
		{
            Spine.Animation current = m_skeletonAnim.state.GetCurrent(0).animation;
			string nextAnimationName = m_randomAnimation[RandomUtil.RandomInt(0, m_randomAnimation.Count)];
            m_skeletonAnim.state.SetAnimation(0, nextAnimationName, true);

		}
	}
}
