/// <summary>
/// Read-only gardener row: an id, Name and NameLbId, three level probabilities and UpGradeExp.
/// </summary>
public class cfg_GardenerData
{
	public readonly int  id;
	public readonly string  Name;
	public readonly int  NameLbId;
	public readonly int  Level1Prob;
	public readonly int  Level2Prob;
	public readonly int  Level3Prob;
	public readonly int  UpGradeExp;
}
