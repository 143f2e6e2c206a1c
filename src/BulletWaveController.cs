/*
 * Moves a wave of bullets straight up at the player's bullet speed once StartMove is called. When
 * the wave leaves an area slightly larger than the screen, it stops and frees each child bullet
 * back to the pool.
 */
using UnityEngine;

public class BulletWaveController : MonoBehaviour
{
    private float speed = 600;

    bool bStart = false;

    /// <summary>
    /// Margin beyond the screen edges, and below the floor, that the wave may travel before it
    /// counts as gone.
    /// </summary>
    float outdes = 200;

    public float bottomPos;

    // Use this for initialization
    void Start()
    {
        this.bottomPos = Singleton<PlayerData>.Instance.blastBallData.bottomPos;

        this.speed = Singleton<PlayerData>.Instance.blastBallData.bulletSpeed;
    }

    // Update is called once per frame
    void Update()
    {
        if(MonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }

        if(!this.bStart)
        {
            return;
        }

        // Movement only happens during the Processing state after StartMove; pausing the game
        // freezes the wave in place.
        if(!this.bOutScreen())
        {
            this.transform.localPosition += new Vector3(0, speed, 0) * Time.deltaTime;
        }
        else
        {
            // Clearing bStart stops any further frames from freeing the children again.
            this.bStart = false;
            for (int i = 0, imax = this.transform.childCount; i < imax; i++)
            {
                MonoSingleton<BlastBallGameManager>.Instance.bulletPool.Free(this.transform.GetChild(i));
            }
        }
    }

    public void StartMove()
    {
        this.bStart = true;
    }

    bool bOutScreen()
    {
        var realScreenSize = AppSettingModel.NGUIRealSize;

        if (this.transform.localPosition.x < -realScreenSize.x / 2f - outdes)
        {
            return true;
        }
        if (this.transform.localPosition.x > realScreenSize.x / 2f + outdes)
        {
            return true;
        }
        if (this.transform.localPosition.y > realScreenSize.y / 2f + outdes)
        {
            return true;
        }
        if (this.transform.localPosition.y < bottomPos - outdes)
        {
            return true;
        }

        return false;
    }
}
