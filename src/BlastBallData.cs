using System;
/// <summary>
/// 游戏数据
/// </summary>
[Serializable]
public class BlastBallData : DataBlockBase
{
    // 随机等级
    public int randLv;
    // 金钱
    public int blastBallMoney;
    // 分数
    public int score;
    // 最高分数
    public int bestScore;

    // 火力大小 power
    public float fighterShootPower;
    // 火力频率 fre
    public int fighterShootFre;
    // 移动速度 speed
    public float fighterSpeed;
    //广告所获金钱值 add
    public float fighterAdMoney;
    // 火力升级消耗
    public int upgradePowerCost;
    // 火力频率升级消耗
    public int upgradeFreqCost;
    // 移动速度升级消耗
    public int upgradeMoveSpCost;
    // 产币加倍升级消耗
    public int upgradeMoneyAdCost;

    /// <summary>
    /// 地球最高点
    /// </summary>
    public float ballHeightMax;

    /// <summary>
    /// 地球最低点
    /// </summary>
    public float ballHeightMin;

    /// <summary>
    /// 游戏底部坐标
    /// </summary>
    public float bottomPos;


    /// <summary>
    /// 第一波出现的地球数量
    /// </summary>
    public int screenBallMaxCountBase;
    /// <summary>
    /// 地球随机数量基数
    /// </summary>
    public int randBallCountBase;

    /// <summary>
    /// 地球爆炸 可能会出现广告的概率值
    /// </summary>
    public float exploreAdValue;

    /// <summary>
    /// 地球撞击地面出现广告的概率
    /// </summary>
    public float landAdRate;

    /// <summary>
    /// 每次射击子弹数量
    /// </summary>
    public int fighterShootWave;

    /// <summary>
    /// 子弹移动速度
    /// </summary>
    public float bulletSpeed;

    public BlastBallData()
    {
        //随机等级初始化
        randLv = 1;

        //火力 power
        fighterShootPower = 1;
        //火力频率 fre
        fighterShootFre = 2;
        //移动速度speed
        fighterSpeed = 600;
        // Upgrade stats start at fixed values, while layout and spawn tuning below come from the
        // config row.
        fighterAdMoney = 10;

        //火力消耗
        upgradePowerCost = 49;
        //火力频率消耗
        upgradeFreqCost = 199;
        //移动速度消耗
        upgradeMoveSpCost = 999;
        //产币加倍消耗
        upgradeMoneyAdCost = 1090;

        // Tuning is always taken from config row (1, 1), whatever randLv is later set to.
        cfg_BlastBallBase cfg = GameConfig.BlastBallBase(1, 1);
        ballHeightMax = cfg.BallHeightMax;
        ballHeightMin = cfg.BallHeightMin;
        bottomPos = cfg.GameBottomPos;
        screenBallMaxCountBase = cfg.ScreenBallMaxCountBase;
        randBallCountBase = cfg.RandBallCountBase;
        exploreAdValue = cfg.ExploreAdValue;
        // The config field LandAdRateBase feeds landAdRate, so this is only the starting rate.
        landAdRate = cfg.LandAdRateBase;
        fighterShootWave = cfg.FighterShootWave;
        bulletSpeed = cfg.BulletSpeed;
    }

    public void init()
    {
    }
}
