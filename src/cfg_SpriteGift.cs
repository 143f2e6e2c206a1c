/*
 * Holds one sprite gift config row as readonly integers, with a constructor that an xLua hotfix
 * can take over.
 */
using XLua;

public class cfg_SpriteGift
{
	public readonly int  id;
	public readonly int  RefreshLerp;
	public readonly int  Money1Prop;
	public readonly int  Money5Prop;
	public readonly int  Money10Prop;
	public readonly int  Tiket1Prop;
	

	public cfg_SpriteGift()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
