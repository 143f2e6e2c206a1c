/// <summary>
/// Read-only friend row: an id and a name, several label ids, VisitorProp, two visit limits and
/// LikingGoodId.
/// </summary>
public class cfg_Friend
{
	public readonly int  id;
	public readonly string  Name;
	public readonly int  VisitorProp;
	public readonly int  NameLbId;
	public readonly int  IntroLbId;
	public readonly int  BgStoryLbId;
	public readonly int  LetterTitle;
	public readonly int  LetterBody;
	public readonly int  VisiteLimit;
	public readonly int  NormalVisitLimit;
	public readonly int  LikingGoodId;
	public readonly int  LetterDesLbid;
}
