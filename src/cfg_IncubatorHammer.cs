/// <summary>
/// Read-only row holding one Damage integer.
/// </summary>
public class cfg_IncubatorHammer
{
	public readonly int  Damage;
}
