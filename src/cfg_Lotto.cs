/// <summary>
/// Read-only row pairing Gid with DesLbID.
/// </summary>
public class cfg_Lotto
{
	public readonly int  Gid;
	public readonly int  DesLbID;
}
