/*
 * Runs three pooled NGUI sprites in a ball-shooting game: a coin that bounces to rest, a fighter
 * that follows the pointer and fires bullet waves, and a floating value label. Coins fall with
 * gravity and bounce off the screen sides and the bottom line, then fade and return to the coin
 * pool. A coin that touches the fighter goes back to its pool, shows a tip and adds money. Pools,
 * game state and money live on MonoSingleton<BlastBallGameManager>, and tuning values come from
 * Singleton<PlayerData>.blastBallData.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Moves itself in local NGUI units once per frame. x keeps a constant speed while inside the
/// screen and reverses at a side wall. y gains yAcSpeed each frame and is replaced on each landing
/// at bottomPos.
/// </summary>
public class CoinController : MonoBehaviour
{
    public int coinLv = 1;
    public int coinValue;
    public float coinRadius;

    public float xBorderPos;
    /// <summary>
    /// The default is replaced in Start by the value from PlayerData.
    /// </summary>
    public float bottomPos = -350;
    private float xSpeed = 200;
    private float ySpeed = 240;
    private float yDefaultSpeed = 400;
    /// <summary>
    /// Gravity in units per second squared, added to ySpeed each frame.
    /// </summary>
    private float yAcSpeed = -800;

    /// <summary>
    /// Counts contacts with the bottom. The first contact behaves differently from later ones.
    /// </summary>
    public int landTimes;
    /// <summary>
    /// Each later landing keeps this share of the vertical speed. Example: landing at about 400
    /// gives 200, then 100, 50, 25, 12.5, 6.25, 3.125, and that last value is under 5, so the coin
    /// stops.
    /// </summary>
    public float desRate = 0.5f;
    /// <summary>
    /// Set once the coin rests; Update then leaves it alone until SetCoinLv clears it.
    /// </summary>
    public bool bComplete;

    /// <summary>
    /// 设置金币的等级和价格
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="value"></param>
    public void SetCoinLv(int lv, int value)
    {
        // Call this when taking a coin from the pool, because it resets the motion state a reused
        // coin still carries. A random result of 0 sends the coin right, any other value sends it
        // left.
        coinLv = lv;
        coinValue = value;

        //从左侧还是右侧发射
        int ran = RandomUtil.RandomIntClo(0, 1);
        if (ran == 0)
            xSpeed = 200;
        else
            xSpeed = -200;
        ySpeed = 240;
        landTimes = 0;
        bComplete = false;

        // Undoes the fade from WaitForDes so a reused coin is visible again.
        transform.ExComponet<UISprite>().alpha = 1;
        transform.ExComponet<TweenAlpha>().enabled = false;
    }

    private void Awake()
    {
        // The coin's centre may move no closer to a side than its radius. Example: a width of 750
        // and radius 25 give a border of 350.
        coinRadius = transform.ExComponet<CircleCollider2D>().radius;
        Vector2 realSize = AppSettingModel.NGUIRealSize;
        xBorderPos = realSize.x / 2 - coinRadius;
    }

    private void Start()
    {
        bottomPos = Singleton<PlayerData>.Instance.blastBallData.bottomPos;
    }

    private void Update()
    {
        //到达最后位置
        if (bComplete)
            return;

        //还没到达结束位置
        Vector3 orgPos = transform.localPosition;
        // Takes the full step first; the branches below may rebuild the position from orgPos.
        transform.localPosition += new Vector3(xSpeed, ySpeed, 0) * Time.deltaTime;
        if (bFullInSceen())
        {
            ySpeed += yAcSpeed * Time.deltaTime;
        }
        else
        {
            // Hit a side wall: the x step is dropped but the y step kept, and x reverses. This
            // branch is checked before the bottom, so a corner hit counts as a wall.
            if (transform.localPosition.x < -xBorderPos)
            {
                transform.localPosition = new Vector3(orgPos.x, orgPos.y + ySpeed * Time.deltaTime, 0);
                xSpeed = -xSpeed;
                ySpeed += yAcSpeed * Time.deltaTime;
            }
            else if (transform.localPosition.x > xBorderPos)
            {
                transform.localPosition = new Vector3(orgPos.x, orgPos.y + ySpeed * Time.deltaTime, 0);
                xSpeed = -xSpeed;
                ySpeed += yAcSpeed * Time.deltaTime;
            }
            else
            {
                // Reached the bottom: the x step is kept but the y step dropped, so the coin does
                // not sink below bottomPos.
                transform.localPosition = orgPos + new Vector3(xSpeed, 0, 0) * Time.deltaTime;
                if (landTimes == 0)
                {
                    // The first landing always bounces up at 400, whatever the falling speed.
                    ySpeed = yDefaultSpeed;
                }
                else
                {
                    // Abs turns the falling speed into an upward one. Since xSpeed stays at ±200,
                    // only the ySpeed test can end the bouncing.
                    ySpeed = Mathf.Abs(ySpeed) * desRate;
                    if (Mathf.Abs(xSpeed) < 5 || Mathf.Abs(ySpeed) < 5)
                    {
                        xSpeed = 0;
                        ySpeed = 0;
                        StartCoroutine(WaitForDes());
                        bComplete = true;
                    }
                }
                landTimes++;
            }
        }
    }

    /// <summary>
    /// Leaves a resting coin for 5 s, restarts its tweens, and waits 3 s more. It then returns the
    /// coin to the pool and hides it.
    /// </summary>
    IEnumerator WaitForDes()
    {
        yield return new WaitForSeconds(5);
        transform.ExPlayAllITweenRestart();
        yield return new WaitForSeconds(3f);
        transform.ExComponet<TweenAlpha>().enabled = false;
        MonoSingleton<BlastBallGameManager>.Instance.coinPool.Free(transform);
        transform.ExSetActive(false);
    }

    /// <summary>
    /// 是否完全在屏幕内
    /// </summary>
    /// <returns></returns>
    private bool bFullInSceen()
    {
        // Checks only the sides and the bottom edge (centre y minus radius), so a coin above the
        // top still counts as inside.
        if (transform.localPosition.x >= -xBorderPos && transform.localPosition.x <= xBorderPos && transform.localPosition.y - coinRadius >= bottomPos)
            return true;
        else
            return false;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Touching the fighter collects the coin. The tip appears 100 units above it, the coin
        // goes back to its pool, and coinValue is added to money.
        if (collision.tag == "fighter")
        {
            //弹出一个提示
            Vector3 tipPos = transform.localPosition + new Vector3(0, 100, 0);
            transform.ExSetActive(false);
            MonoSingleton<BlastBallGameManager>.Instance.coinPool.Free(transform);
            Transform tip = MonoSingleton<BlastBallGameManager>.Instance.tipPool.Get();
            tip.ExComponet<TipController>().SetTipValue(coinValue, tipPos);
            MonoSingleton<BlastBallGameManager>.Instance.AddMoney(coinValue);
        }
    }
}
/// <summary>
/// While the pointer is held, moves toward the pointer's x and fires bullet volleys.
/// </summary>
public class FighterController : MonoBehaviour
{
    /// <summary>
    /// Loses one per ball hit; the game fails at zero.
    /// </summary>
    public int hp=10000;
    private float speed = 200;
    public float rSpeed;
    private bool bPress;
    private float targetPos;
    /// <summary>
    /// Volleys per second when shootPerSecond is at least this.
    /// </summary>
    private int shootWave = 10;
    public int shootPerSecond = 12;
    private float xBorder;
    

    private float gunPos;
    private Transform gun;
    private Transform wheel1;
    private Transform wheel2;
    private Transform fire;

    private Coroutine shootAni;
    private Coroutine moveAni;

    /// <summary>
    /// Seconds since the last volley; not Unity's time scale.
    /// </summary>
    private float timeScale;
    /// <summary>
    /// Index of the current volley within a cycle of shootWave volleys.
    /// </summary>
    private int wave;

    private void Start()
    {
        // Keeps the whole box collider on screen.
        xBorder = AppSettingModel.NGUIRealSize.x/2 - transform.ExComponet<BoxCollider2D>().size.x/2;
        gun = transform.ExChild("gun");
        wheel1 = transform.ExChild("wheel_1");
        wheel2 = transform.ExChild("wheel_2");
        fire = transform.ExChild("fire");
        fire.ExSetActive(false);
        gunPos = gun.localPosition.y;

        // Replaces the field defaults with values from PlayerData.
        speed = Singleton<PlayerData>.Instance.blastBallData.fighterSpeed;
        shootWave = Singleton<PlayerData>.Instance.blastBallData.fighterShootWave;
        shootPerSecond = Singleton<PlayerData>.Instance.blastBallData.fighterShootFre;
    }

    /// <summary>
    /// Recoil: the gun rises 5 units and returns while the flash shows tab 0, then tab 1, and is
    /// hidden after 0.08 s.
    /// </summary>
    IEnumerator ShootAni()
    {
        fire.ExSetActive(true);
        gun.DOLocalMoveY(gunPos + 5, 0.04f);
        fire.ExComponet<TabGroup>().SetTab(0);

        yield return new WaitForSeconds(0.04f);
        gun.DOLocalMoveY(gunPos, 0.04f);
        fire.ExComponet<TabGroup>().SetTab(1);

        yield return new WaitForSeconds(0.04f);
        fire.ExSetActive(false);
    }

    /// <summary>
    /// Turns both wheels every 0.1 s by rSpeed × 0.1 degrees, about rSpeed degrees per second. They
    /// turn negatively when moving right, and stop once within 5 units of the target.
    /// </summary>
    IEnumerator MoveAni()
    {
        while (Mathf.Abs(transform.localPosition.x - targetPos) > 5)
        {
            if (targetPos > transform.localPosition.x)
            {
                wheel1.localEulerAngles -= new Vector3(0, 0, rSpeed * 0.1f);
                wheel2.localEulerAngles -= new Vector3(0, 0, rSpeed * 0.1f);
            }
            else if (targetPos < transform.localPosition.x)
            {
                wheel1.localEulerAngles += new Vector3(0, 0, rSpeed * 0.1f);
                wheel2.localEulerAngles += new Vector3(0, 0, rSpeed * 0.1f);
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    private void Update()
    {
        // Input, movement and firing only run while the game is in Processing.
        if (MonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
            return;

        if (Input.GetMouseButtonDown(0))
        {
            bPress = true;
            // Resetting the timer makes the first volley wait a full interval.
            timeScale = 0;
            // Converts the screen pixel x to NGUI units (pixels over NGUI2ScreenRatio), then to a
            // local x centred on the screen.
            targetPos = Input.mousePosition.x / AppSettingModel.NGUI2ScreenRatio - AppSettingModel.NGUIRealSize.x / 2;
            moveAni = StartCoroutine(MoveAni());
        }
        else if (Input.GetMouseButtonUp(0))
        {
            bPress = false;
            timeScale = 0;
            // On release the target becomes the current spot so the fighter stops, and both
            // animations end.
            targetPos = transform.localPosition.x;

            if(shootAni != null)
                StopCoroutine(shootAni);
            if (moveAni != null)
                StopCoroutine(moveAni);
        }

        if (bPress)
        {
            // While held, the target follows the pointer every frame.
            targetPos = Input.mousePosition.x / AppSettingModel.NGUI2ScreenRatio - AppSettingModel.NGUIRealSize.x / 2;
        }

        // Moves at speed toward the target. Inside 5 units it snaps there instead, so it does not
        // jitter.
        if (Mathf.Abs(transform.localPosition.x - targetPos) > 5)
        {
            if (transform.localPosition.x < targetPos)
                transform.localPosition += new Vector3(speed, 0, 0) * Time.deltaTime;
            else
                transform.localPosition += new Vector3(-speed, 0, 0) * Time.deltaTime;
            Restrict();
        }
        else
        {
            if(transform.localPosition.x != targetPos)
                transform.localPosition = new Vector3(targetPos, transform.localPosition.y, 0);
        }

        if (bPress)
        {
            timeScale += Time.deltaTime;
            // Below shootWave shots per second, one bullet fires every 1/shootPerSecond s.
            // Otherwise shootWave volleys per second share the bullets. Example: with 12 and 10,
            // 12 % 10 = 2, so waves 0 to 7 fire 1 bullet and waves 8 and 9 fire 2, for 12 in all.
            if (shootPerSecond < shootWave)
            {
                if(timeScale > 1f/shootPerSecond)
                {
                    // Bullets start at the top edge of the fighter's box.
                    ShootBullet(1, transform.localPosition + new Vector3(0, transform.ExComponet<BoxCollider2D>().size.y / 2, 0));
                    timeScale = 0;
                }
            }
            else
            {
                if (timeScale > 1f/shootWave)
                {
                    int temp;
                    if (wave < shootWave - shootPerSecond % shootWave)
                        temp = shootPerSecond / shootWave;
                    else
                        temp = shootPerSecond / shootWave + 1;
                    ShootBullet(temp, transform.localPosition + new Vector3(0, transform.ExComponet<BoxCollider2D>().size.y / 2, 0));
                    wave = (wave + 1) % shootWave;
                    timeScale = 0;
                }
                
            }
        }
    }

    /// <summary>
    /// Takes count bullets from the pool and lays them in a row under a new empty parent at pos.
    /// BulletWaveController is then added to that parent and started, so the wave moves as one.
    /// </summary>
    public void ShootBullet(int count, Vector3 pos)
    {
        if (count <= 0)
            return;

        StartCoroutine(ShootAni());

        //得到子弹
        List<Transform> bullets = new List<Transform>();
        for(int i = 0; i < count; i++)
        {
            Transform bullet = MonoSingleton<BlastBallGameManager>.Instance.bulletPool.Get();
            bullets.Add(bullet);
        }
        
        //放到一个空的里面
        GameObject waveBullet = new GameObject();
        waveBullet.transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetBulletRoot();
        waveBullet.transform.localPosition = pos;
        waveBullet.transform.localScale = Vector3.one;

        // Spacing uses the first bullet's collider diameter, so count must be positive, which the
        // guard above ensures.
        float width = bullets[0].ExComponet<CircleCollider2D>().radius * 2;
        float space = 1;

        // Neighbours sit width + space apart, and the whole row is shifted left by count × space.
        // Example with width 20: two bullets land at -12 and 9; three land at -23, -2 and 19.
        if(bullets.Count % 2 == 0)
        {
            for (int i = 0; i < bullets.Count; i++)
            {
                bullets[i].ExSetActive(true);
                bullets[i].parent = waveBullet.transform;
                bullets[i].localScale = Vector3.one;
                //实现有一定间隔排列
                bullets[i].localPosition = new Vector3(-(bullets.Count / 2 - 1) * width - width / 2 - bullets.Count * space + i * (width + space), 0);
            }
        }
        else
        {
            for (int i = 0; i < bullets.Count; i++)
            {
                bullets[i].ExSetActive(true);
                bullets[i].parent = waveBullet.transform;
                bullets[i].localScale = Vector3.one;
                //实现有一定间隔排列
                bullets[i].localPosition = new Vector3(-(bullets.Count / 2) * width - bullets.Count * space + i * (width + space), 0);
            }
        }

        //发射子弹
        waveBullet.transform.ExAddMisCom<BulletWaveController>().StartMove();
    }

    /// <summary>
    /// 防止超过屏幕的控制
    /// </summary>
    public void Restrict()
    {
        // Clamps to the border and also moves the target there, so Update stops pushing past the
        // edge.
        if (transform.localPosition.x < -xBorder)
        {
            transform.localPosition = new Vector3(-xBorder, transform.localPosition.y, 0);
            targetPos = -xBorder;
        }
        else if (transform.localPosition.x > xBorder)
        {
            transform.localPosition = new Vector3(xBorder, transform.localPosition.y, 0);
            targetPos = xBorder;
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (MonoSingleton<BlastBallGameManager>.Instance.state == BlastBallGameState.Processing && collision.tag == "ball")
        {
            // Each ball that reaches the fighter takes one hp; the level is lost when none is left.
            hp--;
            if (hp <= 0)
            {
                MonoSingleton<BlastBallGameManager>.Instance.GameFail();
            }
        }
    }
}

/// <summary>
/// Shows "$value" at a position and flashes it red and white. It then hides the label and returns
/// it to the tip pool.
/// </summary>
public class TipController : MonoBehaviour
{
    private float twinkleTime = 1f;
    private float twinkleScale = 0.2f;
    public void SetTipValue(int value, Vector3 pos)
    {
        transform.ExLabel().text = "$" + value;
        transform.localPosition = pos;
        StartCoroutine(TipTwinkle());
    }

    IEnumerator TipTwinkle()
    {
        UILabel label = transform.ExLabel();
        float timeScale = 0f;
        // Each pass takes twinkleScale seconds, about five passes for one second.
        while (timeScale < twinkleTime)
        {
            yield return new WaitForSeconds(twinkleScale / 2);
            label.color = Color.red;
            yield return new WaitForSeconds(twinkleScale / 2);
            label.color = Color.white;
            timeScale += twinkleScale;
        }

        transform.ExSetActive(false);
        MonoSingleton<BlastBallGameManager>.Instance.tipPool.Free(transform);
    }
}
