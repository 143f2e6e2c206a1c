/// <summary>
/// Read-only pair of integers: minlockLiking and unlockNameID.
/// </summary>
public class cfg_FriendRelationTitle
{
	public readonly int  minlockLiking;
	public readonly int  unlockNameID;
}
