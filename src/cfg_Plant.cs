/// <summary>
/// Read-only plant row: NameLbId, IntroLbId, Florid, MatureExp and KindRandProb.
/// </summary>
public class cfg_Plant
{
	public readonly int  NameLbId;
	public readonly int  IntroLbId;
	public readonly int  Florid;
	public readonly int  MatureExp;
	public readonly int  KindRandProb;
}
