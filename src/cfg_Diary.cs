/// <summary>
/// Read-only row: an id plus NameLbid and DesLbId.
/// </summary>
public class cfg_Diary
{
	public readonly int  id;
	public readonly int  NameLbid;
	public readonly int  DesLbId;
}
