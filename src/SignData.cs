public class SignData : DataBlockBase
{
    /// <summary>
    /// Registration status
    /// </summary>
    public SignState state;
    /// <summary>
    /// Signing the accumulated number
    /// This value is AccumulatedLoginDays in Server
    /// </summary>
    public int signCount;
    /// <summary>
    /// Signing the Gift Gid
    /// </summary>
    public int signGiftGid;
    /// <summary>
    /// Signed, whether to receive a monthly check-in gift
    /// </summary>
    public bool hasGainGift;
    /// <summary>
    /// Randomly generated lucky sprite Gid
    /// </summary>
    public int luckSpriteGid;
    /// <summary>
    /// Latest random color of the Lucky Star
    /// </summary>
    public int luckColor;
    /// <summary>
    /// Latest random luck
    /// </summary>
    public int luckNum;
    /// <summary>
    /// Latest random constellation
    /// </summary>
    public int luckConstellation;
    /// <summary>
    /// Last random value point in time, timestamp, in milliseconds, UTC + 8
    /// </summary>
    public long lastRandLuck;

    public SignData()
    {
        // The constructor assigns signGiftGid and Init assigns it again to the same config value.
        signGiftGid = GameConfig.Common(1, 1).SignGiftGid;
        Init();
    }

    /// <summary>
    /// Resets every field to the unsigned defaults, with state set to Signed and all luck values 0.
    /// </summary>
    void Init()
    {
        state = SignState.Signed;
        signCount = 0;
        signGiftGid = GameConfig.Common(1, 1).SignGiftGid;
        hasGainGift = false;
        luckSpriteGid = 0;
        luckColor = 0;
        luckNum = 0;
        luckConstellation = 0;
        // A value of 0 means no luck draw has been recorded yet.
        lastRandLuck = 0;
    }
}
