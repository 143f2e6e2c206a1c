/// <summary>
/// Read-only row with one LuckConstLb integer.
/// </summary>
public class cfg_LuckConstellation
{
	public readonly int  LuckConstLb;
}
