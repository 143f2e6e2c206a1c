/// <summary>
/// Read-only row: an id, NameLbId and DesLbId, and FriendEatMode and FriendEatLiking arrays.
/// </summary>
public class cfg_Specialty
{
	public readonly int  id;
	public readonly int  NameLbId;
	public readonly int  DesLbId;
	public readonly int[]  FriendEatMode;
	public readonly int[]  FriendEatLiking;
}
