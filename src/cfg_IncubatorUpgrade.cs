/// <summary>
/// Read-only row of NameLbid, Price and TimeTick integers.
/// </summary>
public class cfg_IncubatorUpgrade
{
	public readonly int  NameLbid;
	public readonly int  Price;
	public readonly int  TimeTick;
}
