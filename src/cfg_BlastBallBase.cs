/// <summary>
/// Read-only tuning values: float ball height bounds, a bottom position, ad rates and bullet speed,
/// plus integer ball counts and FighterShootWave.
/// </summary>
public class cfg_BlastBallBase
{
	public readonly float  BallHeightMax;
	public readonly float  BallHeightMin;
	public readonly float  GameBottomPos;
	public readonly int  ScreenBallMaxCountBase;
	public readonly int  RandBallCountBase;
	public readonly float  ExploreAdValue;
	public readonly float  LandAdRateBase;
	public readonly int  FighterShootWave;
	public readonly float  BulletSpeed;
}
