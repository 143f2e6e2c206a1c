/*
 * Applies the player's shoot power as damage to any ball the bullet touches, and returns the
 * bullet to the pool when the hit counts.
 */
using UnityEngine;

public class BulletController : MonoBehaviour
{
    public int damage = 1;
    // Use this for initialization
    void Start()
    {
        // The float shoot power is cast to int, so any fraction is dropped.
        damage = (int)Singleton<PlayerData>.Instance.blastBallData.fighterShootPower;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag == "ball")
        {
            var hitBall = collision.transform.ExComponet<BallControler>().TakeDamage(this.damage);
            // When a ball already at zero rejects the hit, the bullet stays active and passes
            // through.
            if(hitBall == true)
            {
                this.transform.ExSetActive(false);
                MonoSingleton<BlastBallGameManager>.Instance.bulletPool.Free(this.transform);
            }
        }
    }
}
