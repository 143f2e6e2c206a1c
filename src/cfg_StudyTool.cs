/*
 * Holds one study tool config row: a Des string plus integer fields such as ToolLv and Price.
 */
using XLua;

public class cfg_StudyTool
{
	public readonly int  id;
	public readonly string  Des;
	public readonly int  ToolLv;
	public readonly int  Price;
	public readonly int  NameLbID;
	public readonly int  DesLbID;
	public readonly int  AddPostcardProp;
	public readonly int  AddAmuletProp;
	public readonly int  ReduceResearchTimeProp;
	public readonly int  AddManuneProp;
	

	public cfg_StudyTool()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	/// <summary>
	/// Static and shared by every instance; while it is null, the constructor does nothing.
	/// </summary>
	private static DelegateBridge _c__Hotfix0_ctor;
}
