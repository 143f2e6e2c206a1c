/// <summary>
/// Read-only integer counts: TicketCount, VipTime, SeedCount, ManureCount and EggCount.
/// </summary>
public class cfg_FirstRecharge
{
	public readonly int  TicketCount;
	public readonly int  VipTime;
	public readonly int  SeedCount;
	public readonly int  ManureCount;
	public readonly int  EggCount;
}
