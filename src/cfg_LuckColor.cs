/// <summary>
/// Read-only row with one LuckColorLb integer.
/// </summary>
public class cfg_LuckColor
{
	public readonly int  LuckColorLb;
}
