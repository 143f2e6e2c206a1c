/*
 * Pairs an id with WordLbID as a read-only config row, and xLua can override the constructor.
 */
using XLua;

public class cfg_TouchWords
{
	public readonly int  id;
	public readonly int  WordLbID;
	

	public cfg_TouchWords()
	{
        if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this); return; }
	}


	private static DelegateBridge _c__Hotfix0_ctor;
}
