/// <summary>
/// Read-only row carrying a single integer, value.
/// </summary>
public class cfg_FriendsConst
{
	public readonly int  value;
}
