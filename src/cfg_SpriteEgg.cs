/*
 * Holds one sprite egg config row in readonly fields, and its constructor defers to an optional
 * xLua hotfix.
 */
using XLua;

public class cfg_SpriteEgg
{
	public readonly int  id;
	public readonly string  Name;
	public readonly int  Gid;
	public readonly int  ProbWeight;
	public readonly int  NameLbid;
	public readonly int  StoryDesLbid;
	public readonly int  PackDesLbid;
	public readonly int[]  TimeCount;
	public readonly int  EventProb;
	public readonly int  SpriteEnegyGid;
	public readonly int  SpriteEnegyNameLbid;
	public readonly string  SpriteEnegyName;
	

	public cfg_SpriteEgg()
	{
        // A non-null bridge receives the new instance, and construction stops there; otherwise
        // nothing more happens.
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
