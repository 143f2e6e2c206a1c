/// <summary>
/// Read-only CritProb integer alongside a CritDamage int array.
/// </summary>
public class cfg_IncubatorCrit
{
	public readonly int  CritProb;
	public readonly int[]  CritDamage;
}
