/// <summary>
/// Read-only row holding one int array, MoodLbids.
/// </summary>
public class cfg_FriendModeState
{
	public readonly int[]  MoodLbids;
}
