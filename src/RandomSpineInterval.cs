/*
 * Replays the current track-0 Spine animation once after a random delay drawn from randomInterval,
 * then draws a new delay each time it fires.
 */
using UnityEngine;
using Spine.Unity;
using XLua;

public class RandomSpineInterval : MonoBehaviour
{
    public Vector2 randomInterval;
    float m_curRemainTime;
    SkeletonAnimation m_skeletonAnim;

    void Start ()
    {
        RandomTime();
        m_skeletonAnim = GetComponent<SkeletonAnimation>();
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

    public void RandomTime()
    {
        // A zero or negative result makes the next frame fire and draw again.
        m_curRemainTime = RandomUtil.RandomFloat(randomInterval.x, randomInterval.y);
    }

    public void PlayAgain()
    {
        if (m_skeletonAnim != null)
        {
            // GetCurrent(0) must return a live entry here. The animation is then restarted by name
            // on track 0 without looping.
            Spine.Animation animation = m_skeletonAnim.state.GetCurrent(0).animation;
            m_skeletonAnim.state.SetAnimation(0, animation.name, false);
        }
    }
}
