/// <summary>
/// Read-only row: an id, a NameDes string, and comeLbid and leaveLbid arrays.
/// </summary>
public class cfg_FriendTips
{
	public readonly int  id;
	public readonly string  NameDes;
	public readonly int[]  comeLbid;
	public readonly int[]  leaveLbid;
}
