/// <summary>
/// Read-only row holding one AddTime integer.
/// </summary>
public class cfg_Manune
{
	public readonly int  AddTime;
}
