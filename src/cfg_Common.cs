/// <summary>
/// Read-only set of shared settings that are not related to each other. Most are single integers,
/// such as prices, ids, levels and counts. The rest are int arrays: PlantStudyFlowerNeed,
/// SpriteStudyEnegyNeed, TouchRewardPro, TipCount and LottleProb.
/// </summary>
public class cfg_Common
{
	public readonly int  GrassOnePrice;
	public readonly int  LuckGrassGid;
	public readonly int  ColletSSInter;
	public readonly int  UnLockFlResearLv;
	public readonly int[]  PlantStudyFlowerNeed;
	public readonly int  UnlockSpResearchLv;
	public readonly int[]  SpriteStudyEnegyNeed;
	public readonly int  TravelMoney;
	public readonly int[]  TouchRewardPro;
	public readonly int[]  TipCount;
	public readonly int  TicketNum;
	public readonly int[]  LottleProb;
	public readonly int  VIPDayProfit;
	public readonly int  SignGiftGid;
	public readonly int  IntroduceMaxLength;
	public readonly int  LockIncuPrice;
	public readonly int  IncuEggSpeakProb;
	public readonly int  AreaPostcardCount;
}
