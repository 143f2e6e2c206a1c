/// <summary>
/// Two read-only int arrays: indoorSpeakLbids and MRoleResponseLbids.
/// </summary>
public class cfg_FriendIndoorSpeak
{
	public readonly int[]  indoorSpeakLbids;
	public readonly int[]  MRoleResponseLbids;
}
