/// <summary>
/// Read-only row pairing an id with a TipsLb integer.
/// </summary>
public class cfg_GamePlayTips
{
	public readonly int  id;
	public readonly int  TipsLb;
}
