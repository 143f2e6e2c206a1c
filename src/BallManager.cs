/*
 * Spawns, splits and destroys the bouncing balls of the blast-ball round and decides when the
 * round is won. SetRandLv must run before a round, since it derives the ball total and on-screen
 * limit from the player's level and resets the counters. Update and SplitBall call ProduceBall,
 * which picks a ball size and score from accumulated explosion and landing counts, then clears
 * those counts. Every ball lives in ballList (spawned) or splitBallList (split children) until
 * DestroyBall removes it. Once all planned balls exist and none remain, SplitBall reports success
 * to BlastBallGameManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class BallManager : MonoBehaviour
{
    const string ballPath = "Prefab/BlastBall/Balls/";

    /// <summary>
    /// Top-level balls made by ProduceBall; together with splitBallList it gives the on-screen
    /// count that limits spawning.
    /// </summary>
    public List<Transform> ballList = new List<Transform>();

    public List<Transform> splitBallList = new List<Transform>();

    /// <summary>
    /// Only Clear resets this; AddBall uses it for unique names and stacking depth.
    /// </summary>
    float timeCollector = 0f;

    int totalBallCount = 0;

    /// <summary>
    /// Counts size-1 balls, not spawned objects: a size-n ball adds 2^(n-1), the number of size-1
    /// pieces it splits into. Once this reaches randBallCount no more balls spawn.
    /// </summary>
    public int produceBallCount = 0;

    int ballDepth = 50;

    float ballHightMax;

    float ballHightMin;

    //ball base value
    int ballBaseValue = 1;

    //ball rand count
    int randBallBaseCount;

    //ball rand count
    public int randBallCount = 20;

    //screen count base
    int screenBallMaxCountBase;

    //screen ball count
    int screenBallMaxCount = 4;

    //explore add base value
    float exploreBaseValue;

    //ball land add base value
    float landAdRateBase;

    //ball explore count
    float exploreCount;

    //ball land add value
    float landAdRate;

    //ball timescale
    float ballTimescale = 1f;

    //time scale
    float m_timeScale = 0f;

    //land count
    int landCount = 0;
    /// <summary>
    /// Copies the tuning values from the player's saved blast-ball data once, when the component
    /// starts.
    /// </summary>
    void Start()
    {
        var data = Singleton<PlayerData>.Instance.blastBallData;

        ballHightMax = data.ballHeightMax;
        ballHightMin = data.ballHeightMin;
        randBallBaseCount = data.randBallCountBase;
        screenBallMaxCountBase = data.screenBallMaxCountBase;
        exploreBaseValue = data.exploreAdValue;
        landAdRateBase = data.landAdRate;
    }

    /// <summary>
    /// Sets up a new round from randLv. For example randLv 25 gives screenBallMaxCount 25 + 25/10 =
    /// 27 and randBallCount = randBallBaseCount + 25.
    /// </summary>
    public void SetRandLv()
    {
        var randLv = Singleton<PlayerData>.Instance.blastBallData.randLv;
        ballBaseValue = randLv;
        randBallCount = randBallBaseCount + randLv;
        screenBallMaxCount = randLv + randLv / 10;

        produceBallCount = 0;
        totalBallCount = 0;
        exploreCount = 0;
        landCount = 0;
        landAdRate = 0;
        m_timeScale = 0;
    }

    /// <summary>
    /// 生产球
    /// </summary>
    public Transform ProduceBall()
    {
        if (produceBallCount >= randBallCount)
        {
            return null;
        }

        // The score is base value × explosion factor × landing factor × a random 0.8–1.5 spread,
        // truncated to int.
        float clo = RandomUtil.RandomFloat(0.8f, 1.5f);
        float expClo = Mathf.Pow(exploreBaseValue, exploreCount);
        float landClo = 1f;
        // Landing count is capped at 4, so landClo has at most four factors: 0.8, 0.85, 0.9, 0.95.
        // Two landings give 0.8 × 0.85 = 0.68.
        if (landCount>4)
        {
            landCount = 4;
        }
        for (int i = 0; i < landCount; i++)
        {
            landClo *= 1 - (4 - i) * 0.05f;
        }

        int lv = (int)(ballBaseValue * expClo * landClo * clo);
        if (lv>1000)
        {
            Debug.Log("has explore: " + exploreCount + ";land: " + landCount);
        }
        // The first ball of a round always scores exactly randLv, ignoring the random factors.
        if (produceBallCount <= 0)
        {
            lv = Singleton<PlayerData>.Instance.blastBallData.randLv;
        }
        // Truncation can give 0; the score is kept at least 1.
        if (lv <= 0)
        {
            lv = 1;
        }
        // The ball size (produceCount) is capped so its 2^(size-1) pieces never exceed what is
        // left. For example with 5 left, size is 1–3 (adding 1, 2 or 4); with 1 left, size is 1.
        int leftballcount = randBallCount - produceBallCount;
        int produceCount = 0;
        if (leftballcount == 1)
        {
            produceCount = 1;
            produceBallCount += 1;
        }
        else if (leftballcount >= 2 && leftballcount < 4)
        {
            produceCount = RandomUtil.RandomIntClo(1, 2);
            produceBallCount += (int)Mathf.Pow(2, produceCount - 1);
        }
        else if (leftballcount >= 4 && leftballcount < 8)
        {
            produceCount = RandomUtil.RandomIntClo(1, 3);
            produceBallCount += (int)Mathf.Pow(2, produceCount - 1);
        }
        else if (leftballcount >= 8)
        {
            produceCount = RandomUtil.RandomIntClo(1, 4);
            produceBallCount += (int)Mathf.Pow(2, produceCount - 1);
        }

        // AddBall's first parameter is the size and the second the score. The name it sets is
        // replaced here by the running total.
        Transform ballTrans = AddBall(produceCount, lv);
        ballTrans.name = produceBallCount.ToString();
        ballList.Add(ballTrans);
        RandBallPosition(ballTrans);
        ballTrans.ExComponet<BallControler>().StartMove();

        // The collected bonuses apply only to the next spawned ball, so they are cleared once it
        // is made.
        landCount = 0;
        exploreCount = 0;
        landAdRate = 0;
        m_timeScale = 0;

        return ballTrans;
    }

    /// <summary>
    /// 添加ball
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="score"></param>
    public Transform AddBall(int lv, int score)
    {
        // Loads the prefab "ball_<lv>" and returns null when none exists for that size.
        var ballObj = ResourcesMgr.LoadAsset<GameObject>(ballPath + "ball_" + lv + ".prefab");
        if (ballObj == null)
        {
            return null;
        }
        var go = Instantiate(ballObj);
        go.transform.parent = MonoSingleton<BlastBallGameManager>.Instance.GetBallRoot();
        go.transform.localScale = Vector3.one;
        go.name = (totalBallCount + 1).ToString();

        // Each new ball's widgets are shifted 50 depth steps above the previous ball's, so later
        // balls draw on top.
        List<UIWidget> widgetList = go.transform.ExAllComponet<UIWidget>();
        foreach (var item in widgetList)
        {
            item.depth += totalBallCount * ballDepth;
        }

        BallControler ballControler = go.transform.ExComponet<BallControler>();
        ballControler.SetBallLv(lv);
        ballControler.originalScore = score;
        ballControler.score = score;

        totalBallCount++;

        return go.transform;
    }

    /// <summary>
    /// 随机球位置
    /// </summary>
    /// <param name="trans"></param>
    public void RandBallPosition(Transform trans)
    {
        // Places the ball 100 units beyond the left or right screen edge at a random height.
        // Right-side balls get their xSpeed sign flipped.
        bool isLeft = RandomUtil.RandomIntClo(0, 1) == 0 ? true : false;
        float height = RandomUtil.RandomFloat(ballHightMin, ballHightMax);
        float halfWidth = AppSettingModel.NGUIRealSize.x / 2 + 0;

        BallControler ballControler = trans.ExComponet<BallControler>();

        if (isLeft)
        {
            trans.localPosition = new Vector3(-halfWidth - 100, height, 0);
        }
        else
        {
            ballControler.xSpeed = -ballControler.xSpeed;
            trans.localPosition = new Vector3(halfWidth + 100, height, 0);
        }
    }

    /// <summary>
    /// Runs only while the game is Processing. m_timeScale is reset only by ProduceBall, so after
    /// one second this checks every frame until a ball spawns.
    /// </summary>
    private void Update()
    {
        if (MonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }

        m_timeScale += Time.deltaTime;
        if (m_timeScale > ballTimescale)
        {
            if (produceBallCount <= 0)
            {
                ProduceBall();
            }
            else
            {
                // The integer division keeps the threshold small. For example screenBallMaxCount
                // 27 gives 5, so a ball spawns only while fewer than 5 are on screen.
                if (ScreenBallCount() < (screenBallMaxCount / 5) && produceBallCount < randBallCount)
                {
                    ProduceBall();
                }
            }
        }
    }

    public int ScreenBallCount()
    {
        return ballList.Count + splitBallList.Count;
    }

    /// <summary>
    /// Every condition Update and SplitBall use to allow a spawn: game running, total not used up,
    /// and screen below its full limit.
    /// </summary>
    public bool CheckCanProduceBall()
    {
        if (MonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return false;
        }
        if (produceBallCount >= randBallCount)
        {
            return false;
        }
        if (ScreenBallCount() >= screenBallMaxCount)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 分裂 大球
    /// </summary>
    /// <param name="bigBall"></param>
    public void SplitBall(Transform bigBall)
    {
        BallControler ballControler = bigBall.ExComponet<BallControler>();

        // Every hit counts as an explosion, whatever the size of the ball, and raises the
        // explosion factor of the next spawned ball.
        BallExploreAdCount();

        if (ballControler.ballLv > 1)
        {
            // Children get half the parent's original score, at least 1. For example 5 gives 2
            // each, and 1 gives 1 each.
            int score = 0;
            if (ballControler.originalScore / 2 > 0)
            {
                score = ballControler.originalScore / 2;
            }
            else
            {
                score = 1;
            }
            Transform subBall_1 = AddBall(ballControler.ballLv - 1, score);
            subBall_1.name = bigBall.name + "_1";
            Transform subBall_2 = AddBall(ballControler.ballLv - 1, score);
            subBall_2.name = bigBall.name + "_2";

            splitBallList.Add(subBall_1);
            splitBallList.Add(subBall_2);

            // The children fly apart: the first reverses its horizontal speed. Both get an upward
            // speed of half the gravity magnitude and start one radius left and right of the
            // parent.
            subBall_1.ExComponet<BallControler>().xSpeed = -subBall_1.ExComponet<BallControler>().xSpeed;
            subBall_1.ExComponet<BallControler>().ySpeed = Mathf.Abs(subBall_1.ExComponet<BallControler>().yAcSpeed) * 0.5f;

            subBall_2.ExComponet<BallControler>().ySpeed = Mathf.Abs(subBall_2.ExComponet<BallControler>().yAcSpeed) * 0.5f;

            subBall_1.localPosition = bigBall.localPosition - new Vector3(subBall_1.ExComponet<BallControler>().ballRadius, 0, 0);
            subBall_2.localPosition = bigBall.localPosition + new Vector3(subBall_2.ExComponet<BallControler>().ballRadius, 0, 0);

            subBall_1.ExComponet<BallControler>().StartParabola();
            subBall_2.ExComponet<BallControler>().StartParabola();
        }

        DestroyBall(bigBall);

        // Victory needs both all planned balls spawned and the screen empty. It is checked after
        // the parent has been removed from the lists.
        if (ScreenBallCount() == 0 && produceBallCount >= randBallCount)
        {
            MonoSingleton<BlastBallGameManager>.Instance.GameSuc();
            return;
        }

        int screenCount = ScreenBallCount();
        if (screenCount >= screenBallMaxCount)
        {
            return;
        }

        // Spawn chance is 1/screenCount plus the landing bonus. For example 3 balls and a bonus of
        // 0.1 give 0.43. With zero balls, float division gives infinity, so a ball always spawns.
        var rate = RandomUtil.RandomFloat(0, 1f);
        var clo = (1f / screenCount) + landAdRate;
        if (rate < clo)
        {
            ProduceBall();
        }
    }

    /// <summary>
    /// 销毁球
    /// </summary>
    /// <param name="ball"></param>
    public void DestroyBall(Transform ball)
    {
        if (ballList.Contains(ball))
        {
            ballList.Remove(ball);
        }
        if (splitBallList.Contains(ball))
        {
            splitBallList.Remove(ball);
        }
        // Unparenting first takes the ball out of the root's children at once, because Destroy
        // only takes effect at the end of the frame.
        ball.parent = null;
        Destroy(ball.gameObject);
    }

    /// <summary>
    /// 清除 球
    /// </summary>
    public void Clear()
    {
        totalBallCount = 0;
        produceBallCount = 0;
        ballList.Clear();
        splitBallList.Clear();

        exploreCount = 0;
        landCount = 0;
        landAdRate = 0;
        m_timeScale = 0;
    }


    /// <summary>
    /// 球海陆空落地
    /// </summary>
    /// <param name="trans"></param>
    public void BallLandAdValue(Transform trans)
    {
        // Each landing counts toward the landing factor and adds 2^(size-1) × landAdRateBase to
        // the spawn bonus. For example a size-3 ball adds 4 × base.
        landCount ++;
        //陆地落点加成
        var ballControler = trans.ExComponet<BallControler>();
        landAdRate += Mathf.Pow(2, ballControler.ballLv - 1) * landAdRateBase;
    }

    public void BallExploreAdCount()
    {
        exploreCount ++;
        Debug.Log("explore count:" + exploreCount);
    }
}
