/// <summary>
/// Read-only row with one OptionDelayTime integer.
/// </summary>
public class cfg_MapTravelCommon
{
	public readonly int  OptionDelayTime;
}
