/// <summary>
/// Read-only pair of integers: NameLbid and DetailDesLbid.
/// </summary>
public class cfg_Sound
{
	public readonly int  NameLbid;
	public readonly int  DetailDesLbid;
}
