/*
 * Drives one bouncing ball in the blast-ball game and turns bullet damage into points. Once
 * StartMove or StartParabola sets bParabola, Update moves the ball each frame under vertical
 * acceleration. The ball bounces off the side borders and snaps back to the floor with its default
 * upward speed. TakeDamage lowers the ball's displayed score and adds the same amount to the
 * player's score. When the score runs out, it disables the collider, plays a pooled explosion,
 * spawns a coin and asks the ball manager to split the ball.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class BallControler : MonoBehaviour
{
    public int ballLv = 1;
    public int originalScore = 1;
    public int score =1;
    public float ballRadius;
    float xBorderPos;
    float bottomPos;
    public float xSpeed = 0;
    public float ySpeed = 0;
    float yDefaultSpeed =0;
    public float yAcSpeed = 0;
    float rotateSpeed =0;
    UILabel scoreText;
    public bool bParabola = false;

    public bool bOriginal = false;

    /// <summary>
    /// Loads speeds for the level from GameConfig; ySpeed itself is not set here, so the configured
    /// vertical speed only takes effect at the first landing.
    /// </summary>
    public void SetBallLv(int ballLv)
    {
        var config = GameConfig.Ball(1,ballLv);
        xSpeed = config.xSpeed;
        yDefaultSpeed = config.ySpeed;
        yAcSpeed = config.yAcc;
        rotateSpeed = config.rSpeed;
        this.ballLv = ballLv;
    }
    private void Awake()
    {
        // xBorderPos is the widest x the centre may reach with the edge still on screen, e.g.
        // width 720 and radius 40 give 320.
        this.ballRadius = this.transform.ExComponet<CircleCollider2D>().radius;
        scoreText = this.transform.ExChild("score").ExComponet<UILabel>();
        var realScreenSize = AppSettingModel.NGUIRealSize;
        xBorderPos = realScreenSize.x / 2f - ballRadius;
    }

    void Start()
    {
        // The floor comes from shared player data, read in Start rather than Awake.
        bottomPos = Singleton<PlayerData>.Instance.blastBallData.bottomPos;
        this.RefreshScore();
    }

    // Update is called once per frame
    void Update()
    {
        if(MonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }

        if(!this.bParabola)
        {
            return;
        }

        // The position before the move is kept so the border and landing branches can rebuild it
        // from the old coordinates.
        var oldPos = this.transform.localPosition;
        
        //拋體運動
        this.transform.localPosition += new Vector3(xSpeed, ySpeed, 0) * Time.deltaTime;
        
        // Inside the bounds, only gravity is applied; every other branch below handles leaving the
        // area.
        if(this.bFullInSceen())
        {
            this.ySpeed += yAcSpeed * Time.deltaTime;
            return;
        }

        if (this.transform.localPosition.x < -xBorderPos)
        {
            // Clamps x to the wall while keeping the vertical move, then reverses horizontal speed
            // to bounce.
            this.transform.localPosition = new Vector3(-xBorderPos, oldPos.y + ySpeed * Time.deltaTime, 0);
            xSpeed = -xSpeed;
            ySpeed += yAcSpeed * Time.deltaTime;
            return;
        }

        if (this.transform.localPosition.x > xBorderPos)
        {
            this.transform.localPosition = new Vector3(xBorderPos, oldPos.y + ySpeed * Time.deltaTime, 0);
            xSpeed = -xSpeed;
            ySpeed += yAcSpeed * Time.deltaTime;
            return;
        }

        //落地
        this.transform.localPosition = new Vector3(oldPos.x, bottomPos + ballRadius, 0) + new Vector3(xSpeed, 0, 0) * Time.deltaTime;
        ySpeed = yDefaultSpeed;

        MonoSingleton<BlastBallGameManager>.Instance.ballManager.BallLandAdValue(this.transform);

        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
        scene.ShakeScreenAtLv(this.ballLv);


        //production effect
        var landEffect = MonoSingleton<BlastBallGameManager>.Instance.landEffectPool.Get();
        landEffect.localPosition = new Vector3(this.transform.localPosition.x, bottomPos,0);
        landEffect.ExComponet<ParticleSystem>().Play();

        // The pool release runs as a coroutine on the game manager, so the wait does not depend on
        // this ball staying active.
        MonoSingleton<BlastBallGameManager>.Instance.StartCoroutine(LandEffectWait(landEffect));
    }

    IEnumerator LandEffectWait(Transform effect)
    {
        yield return new WaitForSeconds(0.5f);
        MonoSingleton<BlastBallGameManager>.Instance.landEffectPool.Free(effect);
    }
    public void StartMove()
    {
        if(this.ySpeed > 0)
        {
            Debug.Log("yspeed:" + this.ySpeed);
        }
        // A ball already inside the bounds starts falling at once. One outside horizontally is
        // tweened to the border for 1 s, and WaitParabola enables motion when the tween ends.
        if(this.bFullInSceen())
        {
            this.bParabola = true;
            return;
        }

        if (this.transform.localPosition.x < -xBorderPos)
        {
            this.transform.DOLocalMoveX(-xBorderPos, 1f);
            this.StartCoroutine(WaitParabola(1f));
        }else if (this.transform.localPosition.x > xBorderPos)
        {
            this.transform.DOLocalMoveX(xBorderPos, 1f);
            this.StartCoroutine(WaitParabola(1f));
        }
        else
        {
            this.bParabola = true;
        }
    }

    public void StartParabola()
    {
        this.bParabola = true;
    }

    IEnumerator WaitParabola(float timeScle)
    {
        yield return new WaitForSeconds(timeScle);
        this.bParabola = true;
    }

    /// <summary>
    /// True only when the centre is within ±xBorderPos and the bottom edge is at or above the
    /// floor.
    /// </summary>
    bool bFullInSceen()
    {
        if (this.transform.localPosition.x < -xBorderPos)
        {
            return false;
        }
        if (this.transform.localPosition.x > xBorderPos)
        {
            return false;
        }
        if (this.transform.localPosition.y - ballRadius < bottomPos)
            return false;

        return true;
    }

    public void RefreshScore()
    {
        scoreText.text = this.score.ToString();
    }

    /// <summary>
    /// Returns false only for a ball already at zero, so the bullet is not consumed. For example,
    /// with a score of 5, damage 2 leaves 3 and awards 2, while damage 7 awards only the remaining
    /// 5 and destroys the ball.
    /// </summary>
    public bool TakeDamage(int damage)
    {
        
        if (this.score == 0)
        {
            return false;
        }

        if (this.score > damage)
        {
           
            this.score -= damage;
            this.RefreshScore();
            Singleton<PlayerData>.Instance.blastBallData.score += damage;
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
            scene.RefreshScore();
            
        }
        else
        {
            // The collider is switched off first, so no further hits register on the dying ball.
            this.transform.ExComponet<CircleCollider2D>().enabled = false;
            Singleton<PlayerData>.Instance.blastBallData.score += this.score;

            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
            scene.RefreshScore();

            this.score = 0;
            this.RefreshScore();


            //productio explore
            var bombEffect = MonoSingleton<BlastBallGameManager>.Instance.bombEffectPool.Get();
            bombEffect.localPosition = this.transform.localPosition;
            bombEffect.ExComponet<ParticleSystem>().Play();

            MonoSingleton<BlastBallGameManager>.Instance.StartCoroutine(BombEffectWait(bombEffect));

            //procoude coin
            var coin = MonoSingleton<BlastBallGameManager>.Instance.ProduceCoin();
            coin.localPosition = this.transform.localPosition;
            Debug.Log("ball name: " + this.transform.name + ";  explore pos: " + this.transform.localPosition);

            MonoSingleton<BlastBallGameManager>.Instance.ballManager.SplitBall(this.transform);

        }
        return true;
    }

    IEnumerator BombEffectWait(Transform bombEffect)
    {
        yield return new WaitForSeconds(1f);
        MonoSingleton<BlastBallGameManager>.Instance.bombEffectPool.Free(bombEffect);
    }

}
