/// <summary>
/// Read-only travel text ids: a single StartLbid, then int arrays for the end, text, prize and A/B
/// select events.
/// </summary>
public class cfg_MapTextTravel
{
	public readonly int  StartLbid;
	public readonly int[]  EndLbid;
	public readonly int[]  TextEventLbid;
	public readonly int[]  PrizeEventLbid;
	public readonly int[]  SelectEventStartLbid;
	public readonly int[]  SelectAEventItemLbid;
	public readonly int[]  SelectBEventItemLbid;
	public readonly int[]  SelectAEventEndLbid;
	public readonly int[]  SelectBEventEndLbid;
}
