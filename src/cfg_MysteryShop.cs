/// <summary>
/// Read-only row: Gid with NameLbid and MysteryDesLbid.
/// </summary>
public class cfg_MysteryShop
{
	public readonly int  Gid;
	public readonly int  NameLbid;
	public readonly int  MysteryDesLbid;
}
