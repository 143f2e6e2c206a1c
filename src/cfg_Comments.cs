/// <summary>
/// Read-only setting with one integer, commentsShowMin.
/// </summary>
public class cfg_Comments
{
	public readonly int  commentsShowMin;
}
