/// <summary>
/// Read-only row with a single ContentLbid integer.
/// </summary>
public class cfg_FriendLetters
{
	public readonly int  ContentLbid;
}
