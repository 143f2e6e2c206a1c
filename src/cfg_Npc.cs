/// <summary>
/// Read-only pair of integers: NameLbid and CharactorLbid.
/// </summary>
public class cfg_Npc
{
	public readonly int  NameLbid;
	public readonly int  CharactorLbid;
}
