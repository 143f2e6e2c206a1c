/// <summary>
/// Read-only row with one ContentLbid integer.
/// </summary>
public class cfg_NpcLetters
{
	public readonly int  ContentLbid;
}
