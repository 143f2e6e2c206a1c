/*
 * Pairs an id with a Des string and a Url string, and the constructor can be hotfixed through
 * xLua.
 */
using XLua;

public class cfg_Url
{
	public readonly int  id;
	public readonly string  Des;
	public readonly string  Url;
	

	public cfg_Url()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
