/// <summary>
/// Declares no members, so instances of this class hold no data.
/// </summary>
public class cfg_BlastBall_Server
{
}
