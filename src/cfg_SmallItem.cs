/// <summary>
/// Read-only row: Gid with NameLbid and PackDesLbid.
/// </summary>
public class cfg_SmallItem
{
	public readonly int  Gid;
	public readonly int  NameLbid;
	public readonly int  PackDesLbid;
}
