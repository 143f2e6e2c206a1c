/*
 * Runs one blast-ball session: it owns the scene roots and the managers or pools for fighter,
 * balls, bullets, effects, coins and tips. It also steps the game state that BallManager polls.
 * Awake builds the roots and managers and sets ToStart. StartGame then prepares the balls and
 * fighter and switches to Processing. GameSuc or GameFail send the result and open the result
 * window three seconds later. ClearAllObjects empties every pool and destroys whatever is left
 * under the roots.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class BlastBallGameManager : MonoSingleton<BlastBallGameManager>
{
    /// <summary>
    /// 状态
    /// </summary>
    public BlastBallGameState state;

    //玩法（1 小动物，2 火箭）
    public int gamePattern = 1;

    /// <summary>
    /// 球Manager
    /// </summary>
    public BallManager ballManager;

    /// <summary>
    /// 飞机Manager
    /// </summary>
    public FighterManager fighterManager;

    /// <summary>
    /// 子弹Manager
    /// </summary>
    public BulletPool bulletPool;

    /// <summary>
    /// 地面落点特效 Manager
    /// </summary>
    public LandEffectPool landEffectPool;

    /// <summary>
    /// 爆炸特效 Manager
    /// </summary>
    public BombEffectPool bombEffectPool;

    /// <summary>
    /// 金币Manager
    /// </summary>
    public CoinPool coinPool;

    /// <summary>
    /// 提示Manager
    /// </summary>
    public TipPool tipPool;

    Transform fighterRoot;

    Transform ballRoot;

    Transform bulletRoot;

    Transform landEffectRoot;

    Transform bombEffectRoot;

    Transform coinRoot;

    Transform tipRoot;

    /// <summary>
    /// BallManager is attached as a component on ball_root, so its Update runs with the scene. The
    /// other managers are plain objects, created here only when not already assigned.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        fighterRoot = transform.ExChild("fighter_root", true);
        ballRoot = transform.ExChild("ball_root", true);
        bulletRoot = transform.ExChild("bullet_root", true);
        landEffectRoot = transform.ExChild("land_effect_root", true);
        bombEffectRoot = transform.ExChild("bomb_effect_root", true);
        coinRoot = transform.ExChild("coin_root", true);
        tipRoot = transform.ExChild("tip_root", true);


        ballManager = ballRoot.ExAddMisCom<BallManager>();
        if (fighterManager == null)
        {
            fighterManager = new FighterManager();
            // The fighter and bullet kinds are set immediately after creation. SetFightKind loads
            // the fighter template that AddFighter later copies.
            fighterManager.SetFightKind(1);
        }
        if (bulletPool == null)
        {
            bulletPool = new BulletPool();
            bulletPool.SetBulletKind(1);
        }
        if (landEffectPool == null)
        {
            landEffectPool = new LandEffectPool();
        }
        if (bombEffectPool == null)
        {
            bombEffectPool = new BombEffectPool();
        }
        if (coinPool == null)
        {
            coinPool = new CoinPool();
        }
        if (tipPool == null)
        {
            tipPool = new TipPool();
        }

        state = BlastBallGameState.ToStart;
    }

    /// <summary>
    /// SetRandLv runs before the state becomes Processing, so the first BallManager.Update already
    /// sees the new limits and cleared counters.
    /// </summary>
    public void StartGame()
    {
        ballManager.SetRandLv();
        fighterManager.AddFighter();
        state = BlastBallGameState.Processing;
    }

    /// <summary>
    /// 游戏胜利
    /// </summary>
    public void GameSuc()
    {
        // The state stays Processing for the three-second wait. BallManager cannot spawn then,
        // because its total has already been reached when this is called.
        BlastBallModel.PassLevelReq();
        StartCoroutine(WaitSuc());
    }

    IEnumerator WaitSuc()
    {
        yield return new WaitForSeconds(3f);
        state = BlastBallGameState.Succ;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallGameSucUI);
    }

    /// <summary>
    /// 游戏失败
    /// </summary>
    public void GameFail()
    {
        // Pause is set at once, which stops BallManager from spawning. The best score is updated
        // before the failure window opens.
        state = BlastBallGameState.Pause;
        BlastBallModel.FailLevelReq();
        if (Singleton<PlayerData>.Instance.blastBallData.score > Singleton<PlayerData>.Instance.blastBallData.bestScore)
        {
            Singleton<PlayerData>.Instance.blastBallData.bestScore = Singleton<PlayerData>.Instance.blastBallData.score;
        }
        StartCoroutine(WaitFail());
    }

    IEnumerator WaitFail()
    {
        yield return new WaitForSeconds(3f);
        state = BlastBallGameState.Fail;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallGameFailUI);
    }

    public Transform GetFighterRoot()
    {
        return fighterRoot;
    }

    public Transform GetBallRoot()
    {
        return ballRoot;
    }

    public Transform GetBulletRoot()
    {
        return bulletRoot;
    }

    public Transform GetLandEffectRoot()
    {
        return landEffectRoot;
    }

    public Transform GetBombEffectRoot()
    {
        return bombEffectRoot;
    }

    public Transform GetCoinRoot()
    {
        return coinRoot;
    }

    public Transform GetTipRoot()
    {
        return tipRoot;
    }

    /// <summary>
    /// Pools and managers are cleared first, then every child of every root is destroyed. Each loop
    /// runs from the last child down, because unparenting removes a child and shifts the later
    /// indices.
    /// </summary>
    public void ClearAllObjects()
    {
        bulletPool.Clear();
        landEffectPool.Clear();
        bombEffectPool.Clear();
        ballManager.Clear();
        fighterManager.Clear();
        coinPool.Clear();
        tipPool.Clear();

        for (int i = fighterRoot.childCount - 1; i >= 0; i--)
        {
            var obj = fighterRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = ballRoot.childCount - 1; i >= 0; i--)
        {
            var obj = ballRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = bulletRoot.childCount - 1; i >= 0; i--)
        {
            var obj = bulletRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = landEffectRoot.childCount - 1; i >= 0; i--)
        {
            var obj = landEffectRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = bombEffectRoot.childCount - 1; i >= 0; i--)
        {
            var obj = bombEffectRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = coinRoot.childCount - 1; i >= 0; i--)
        {
            var obj = coinRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
        for (int i = tipRoot.childCount - 1; i >= 0; i--)
        {
            var obj = tipRoot.GetChild(i);
            obj.parent = null;
            Destroy(obj.gameObject);
        }
    }

    /// <summary>
    /// 创建金币
    /// </summary>
    /// <returns></returns>
    public Transform ProduceCoin()
    {
        //创建金币
        var clo = RandomUtil.RandomFloat(0.1f, 2);
        // The coin count is the fighter's ad money times a random 0.1–2, truncated. For example 50
        // × 0.35 = 17.5 gives 17.
        var count = (int)(Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney * clo);
        var tran = coinPool.Get();
        tran.ExComponet<CoinController>().SetCoinLv(1, count);
        return tran;
    }

    /// <summary>
    /// 外部添加金币
    /// </summary>
    /// <param name="count"></param>
    public void AddMoney(int count)
    {
        BlastBallModel.AddBlastBallMoney(count);

        // Records the money through BlastBallModel, then refreshes the money display of the
        // current BlastBallScene.
        var curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
        curScene.RefreshMoney();
    }
}
