/// <summary>
/// Read-only pair of integers, Gid and Price.
/// </summary>
public class cfg_Shop
{
	public readonly int  Gid;
	public readonly int  Price;
}
