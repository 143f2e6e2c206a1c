/// <summary>
/// Read-only row holding one SpeakLbid integer.
/// </summary>
public class cfg_IncubatorEggSpeak
{
	public readonly int  SpeakLbid;
}
