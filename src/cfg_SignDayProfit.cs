/// <summary>
/// Read-only row of AwardType, TicketCount and MoneyCount integers.
/// </summary>
public class cfg_SignDayProfit
{
	public readonly int  AwardType;
	public readonly int  TicketCount;
	public readonly int  MoneyCount;
}
